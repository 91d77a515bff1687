/*
 * Drives the main window the way a user would, by invoking the protected On-event methods of its
 * controls through reflection, and checks what each handler does. The covered handlers are hover
 * text, opening category and search windows, starting the updater, handing the site to the
 * desktop, minimising, exiting and the window decoration. Tests run one at a time because several
 * share state: the program file's write time, the updater log, the static update flag and the
 * application's list of open forms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using FarmerClient;
using NySys;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// What the main window does, reached the way a user reaches it: by raising the events of its
/// picture boxes, which MainForm's own handlers answer.
/// </summary>
public class MainFormTests
{
    /// <summary>
    /// Finds Control's non-public method of the given name and calls it with the event args, which
    /// raises the event and runs every subscribed handler. A name that is not such a method makes
    /// GetMethod return null and the call throw. An exception inside a handler arrives wrapped in
    /// TargetInvocationException.
    /// </summary>
    internal static void Raise(Control control, string onEvent, EventArgs e)
    {
        typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(control, new object[] { e });
    }

    /// <summary>
    /// Lists every NyForm the application tracks as open; the tests take the last entry as the
    /// window a click just opened.
    /// </summary>
    static NyForm[] OpenNyForms()
    {
        return Application.OpenForms.OfType<NyForm>().ToArray();
    }

    [Fact]
    public void Start_OpensBorderlessCentredWindowWithBackgroundIconAndEveryBoxImage()
    {
        using (MainForm form = new MainForm())
        {
            // 1024x768 as designed, scaled as a whole by the host's font (AutoScaleMode.Font).
            Assert.Equal(1024f / 768f, (float)form.ClientSize.Width / form.ClientSize.Height, 2);
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.Equal(FormStartPosition.CenterScreen, form.StartPosition);
            Assert.NotNull(form.Icon);
            // 1024 is the background image's own pixel width, which does not change when the
            // client area is scaled.
            Assert.Equal(1024, form.BackgroundImage.Width);
            PictureBox[] boxes = form.Controls.OfType<PictureBox>().ToArray();
            // Each of the sixteen boxes must show an image of the same size as the file named
            // after the box in the buttons folder beside the program.
            Assert.Equal(16, boxes.Length);
            foreach (PictureBox box in boxes)
                using (Image png = Image.FromFile(Path.Combine(Application.StartupPath, "buttons", box.Name + ".png")))
                    Assert.Equal(png.Size, box.Image.Size);
        }
    }

    [Fact]
    public void Hover_ShowsCategoryDescription_UnknownOrEmptyCodeLeavesLabel()
    {
        using (MainForm form = new MainForm())
        {
            Control label = form.Controls["lbInstruction"];
            PictureBox news = (PictureBox)form.Controls["btnNews"];
            // btnNews carries the news category's code by design, so entering it writes that
            // category's description into lbInstruction.
            Raise(news, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal("关注最新的农业新闻", label.Text);

            // An unknown code and an empty one are both raised; neither finds a category, so the
            // label must still hold the news text.
            news.AccessibleName = "999";
            Raise(news, "OnMouseEnter", EventArgs.Empty);
            news.AccessibleName = "";
            Raise(news, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal("关注最新的农业新闻", label.Text);
        }
    }

    [Fact]
    public void CategoryClick_OpensNyFormTitledWithEachCategory()
    {
        using (MainForm form = new MainForm())
        {
            // Only boxes with a non-empty AccessibleName are category boxes; the other five of the
            // sixteen carry no code.
            PictureBox[] boxes = form.Controls.OfType<PictureBox>()
                .Where(b => !string.IsNullOrEmpty(b.AccessibleName)).ToArray();
            Assert.Equal(11, boxes.Length);
            foreach (PictureBox box in boxes)
            {
                Raise(box, "OnClick", EventArgs.Empty);
                NyForm opened = OpenNyForms().Last();
                // The new window's title must be the name the catalogue gives for the clicked
                // box's code.
                Assert.Equal(DefinedInfo.GetCategory(box.AccessibleName).CategoryName, opened.Text);
                Assert.IsType<WebBrowser>(opened.Controls[0]);
                // Disposed here so the window leaves the open-form list instead of staying open
                // after the test.
                opened.Dispose();
            }
        }
    }

    [Fact]
    public void SearchClick_OpensNyFormOnLocalSearchPage()
    {
        using (MainForm form = new MainForm())
        {
            // Counting before and after proves that one click added exactly one window.
            int before = OpenNyForms().Length;
            Raise(form.Controls["btnSearch"], "OnClick", EventArgs.Empty);
            NyForm opened = OpenNyForms().Last();
            Assert.Equal(before + 1, OpenNyForms().Length);
            // The title stays at the designed default because the search box has no category.
            Assert.Equal("农贸通", opened.Text);
            // The search page is a file on this machine, not a web address.
            Assert.True(File.Exists(SysConfig.WEB_SEARCH_PATH));
            opened.Dispose();
        }
    }

    [Fact]
    public void UpdateClick_NewerReleaseStartsUpdaterOnce()
    {
        string exe = Application.ExecutablePath;
        DateTime written = File.GetLastWriteTime(exe);
        // The updater writes this log; it is deleted first so any line found later comes from this
        // run.
        string log = Path.Combine(Application.StartupPath, "AutoUpdate.log");
        File.Delete(log);
        try
        {
            // A program file 30 days old makes UpdateSpanDate about 30, so the handler sees a
            // newer release.
            File.SetLastWriteTime(exe, DateTime.Now.AddDays(-30));
            using (MainForm form = new MainForm())
            {
                Raise(form.Controls["btnUpdate"], "OnClick", EventArgs.Empty);
                // The first click sets the static flag; the second click must see it and not start
                // another updater.
                Assert.True(SysConfig.IsUpdateOpen);
                Raise(form.Controls["btnUpdate"], "OnClick", EventArgs.Empty);
            }
            // The updater runs as its own process, so this polls for its log for up to ten
            // seconds, then waits half a second more so that a late second start would still show
            // as a second line.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            Thread.Sleep(500);
            Assert.Single(File.ReadAllLines(log));
        }
        finally
        {
            // The static flag and the file time are put back even when an assertion fails, since
            // other tests read both.
            SysConfig.IsUpdateOpen = false;
            File.SetLastWriteTime(exe, written);
        }
    }

    [Fact]
    public void WebClick_HandsFarmServiceSiteToTheDesktop()
    {
        using (MainForm form = new MainForm())
        {
            // Mono 6.8 cannot open a URL and throws from Process.Start; that shows the handler
            // reached it. The desktop's browser is the host.
            Exception ex = Record.Exception(() => Raise(form.Controls["btnWeb"], "OnClick", EventArgs.Empty));
            // Raise calls the handler through reflection, so the exception from opening the
            // address is the InnerException, not the exception itself.
            Assert.IsType<Win32Exception>(ex.InnerException);
        }
    }

    [Fact]
    public void MinimiseClick_MinimisesWindow()
    {
        using (MainForm form = new MainForm())
        {
            Raise(form.Controls["btnMin"], "OnClick", EventArgs.Empty);
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }
    }

    [Fact]
    public void ExitClick_DisposesForm()
    {
        MainForm form = new MainForm();
        // Not wrapped in using, because the exit handler itself disposes the form.
        form.Show();
        Raise(form.Controls["btnExit"], "OnClick", EventArgs.Empty);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void Decoration_DragMaximiseCursorAndClose()
    {
        MainForm form = new MainForm();
        form.Show();
        // A left press on the form starts a drag; raising it on a shown window must not throw.
        Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
        form.WindowState = FormWindowState.Maximized;
        // The decoration turns a request to maximise back to the normal state.
        Assert.Equal(FormWindowState.Normal, form.WindowState);
        Assert.All(form.Controls.OfType<PictureBox>(), b => Assert.Equal(Cursors.Hand, b.Cursor));
        // Closing a form that was opened with Show disposes it.
        form.Close();
        Assert.True(form.IsDisposed);
    }
}
