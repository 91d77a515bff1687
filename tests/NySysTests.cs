/*
 * Exercises the NySys library through its public static members: the category catalogue and its
 * addresses, the column XML builders, the string tools, the error log, settings paths, button
 * image lookup, connection and licence checks, the update day span and the form helpers. The
 * connection and licence calls reach a local HTTP service at the configured address. Several tests
 * change files beside the program or static flags and restore them in finally blocks, so the tests
 * depend on running one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;

using NySys;
using Xunit;

/// <summary>
/// What the library does, through its public calls; the service calls talk to the Nmt service
/// stand-in that tests/run.sh starts.
/// </summary>
public class NySysTests
{
    /// <summary>
    /// The folder of the running executable; every path the library builds is checked against it.
    /// </summary>
    static readonly string Startup = Application.StartupPath;

    [Fact]
    public void Catalogue_ElevenCategoriesFoundByExactCode()
    {
        List<CategoryItem> all = DefinedInfo.GetCategory();
        // The order is part of the result: the eight numeric codes come first, then R, S and D.
        Assert.Equal(new[] { "101", "117101", "117102", "117104", "117108", "117110", "117111", "117112", "R", "S", "D" },
            all.Select(c => c.CategoryCode));
        Assert.Equal("农业价格行情", DefinedInfo.GetCategory("117110").CategoryName);
        // Lookup is exact and case-sensitive: lower-case s finds nothing, and a null code returns
        // null instead of throwing.
        Assert.Null(DefinedInfo.GetCategory("s"));
        Assert.Null(DefinedInfo.GetCategory("999"));
        Assert.Null(DefinedInfo.GetCategory(null));
    }

    [Fact]
    public void CategoryUrl_FixedPagesForSDRAndNewsListForOtherCodes()
    {
        // S, D and R map to fixed pages, while a numeric code such as 117111 is placed into the
        // news-list address pattern.
        Assert.Equal("http://www.supply-info.example/NySys/CInfoList_101_____1___1____.shtml", DefinedInfo.GetCategory("S").Url);
        Assert.Equal("http://www.supply-info.example/NySys/CInfoList_101_____1___2____.shtml", DefinedInfo.GetCategory("D").Url);
        Assert.Equal("http://www.agri-nav.example/NySys/ny-images/ny_navigation.html", DefinedInfo.GetCategory("R").Url);
        Assert.Equal("http://www.supply-info.example/NySys/CNewsList_117111______.shtml", DefinedInfo.GetCategory("117111").Url);
    }

    [Fact]
    public void ColumnXml_HeadBlockAndEndMakeOneDocument()
    {
        XmlDocument doc = new XmlDocument();
        // The builders only make a document when joined in order: the head carries the stylesheet
        // instruction and opens the root, each CreateBuild adds one SUBCOLUMN, and the end closes
        // the root.
        doc.LoadXml(DefinedInfo.CreateBuildHead("list.xslt")
            + DefinedInfo.CreateBuild("3", "a.html", "say \"hi\"", "2026-12-13", "block", "p", "none", "b", "s.png", "inline")
            + DefinedInfo.CreateBuildEnd());
        Assert.Contains("list.xslt", doc.SelectSingleNode("/processing-instruction('xml-stylesheet')").Value);
        XmlElement column = (XmlElement)doc.SelectSingleNode("/Columns/SUBCOLUMN");
        Assert.Equal("a.html", column.GetAttribute("href"));
        // Double quotes in the name become single ones, so say "hi" is stored as say 'hi' and the
        // attribute stays well formed.
        Assert.Equal("say 'hi'", column.GetAttribute("name"));
        // The arguments map by position: index first, href second, name third, delDisplay seventh
        // and qDisplay tenth.
        Assert.Equal("3", column.GetAttribute("index"));
        Assert.Equal("none", column.GetAttribute("delDisplay"));
        Assert.Equal("inline", column.GetAttribute("qDisplay"));
    }

    [Fact]
    public void TextTools_HashBase64AndFileName()
    {
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", StrTool.MD5Encoding("abc"));
        Assert.Equal("ZmFybQ==", StrTool.DoBase64Get("farm"));
        Assert.Equal("farm", StrTool.DoBase64Set("ZmFybQ=="));
        // Blank input to DoBase64Set yields an empty string rather than a decode error.
        Assert.Equal("", StrTool.DoBase64Set("  "));
        // Names made over a second cover one- and two-digit milliseconds: all keep one width.
        List<string> names = new List<string>();
        // Runs for just over a second with 1 ms pauses, so it crosses millisecond values below 10
        // and below 100. Every name must still be the year followed by thirteen digits, which
        // shows each time part is padded to a fixed width.
        for (DateTime end = DateTime.Now.AddSeconds(1.1); DateTime.Now < end; System.Threading.Thread.Sleep(1))
            names.Add(StrTool.GetFileNameByDateTime("png"));
        Assert.All(names, name => Assert.Matches(@"^" + DateTime.Now.Year + @"\d{13}\.png$", name));
    }

    [Fact]
    public void CutString_StripsTagsAndMarksCutsAtEachFormsLimit()
    {
        // Tags are stripped before the length is measured, so <b>abcdef</b> counts as abcdef; null
        // input gives an empty string.
        Assert.Equal("abcd...", StrTool.CutString("<b>abcdef</b>", 3));
        Assert.Equal("abcd", StrTool.CutString("abcde", 3));
        Assert.Equal("", StrTool.CutString(null, 3));
        // With a marker, text longer than the limit gets the marker three times, and text that
        // fits is returned unchanged.
        Assert.Equal("ab***", StrTool.CutString("ab", 1, "*"));
        Assert.Equal("ab", StrTool.CutString("ab", 2, "*"));
    }

    [Fact]
    public void ErrorLog_AppendsStampAndMessageBesideProgram()
    {
        // A fresh GUID keeps these lines apart from entries left by earlier runs, because the log
        // is appended to and never cleared here.
        string id = Guid.NewGuid().ToString();
        WiteLog.WriteErrLog("first " + id);
        WiteLog.WriteErrLog("second " + id);
        string log = File.ReadAllText(Path.Combine(Startup, "ErrorLog.txt"));
        Assert.Contains("DateTime:", log);
        // Appending keeps the order of the calls.
        Assert.True(log.IndexOf("first " + id) < log.IndexOf("second " + id));
    }

    [Fact]
    public void Settings_PathsBesideProgramAndAppConfigValues()
    {
        // Paths are joined with backslashes onto the startup folder; ContenFile instead starts
        // from its parent folder.
        Assert.Equal(Startup + @"\images\back.jpg", SysConfig.SYS_BACKIMAGE);
        Assert.Equal(Startup + @"\AutoUpdate.exe", SysConfig.AutoUpdate);
        Assert.Equal(Path.GetDirectoryName(Startup) + @"\Content\content.xml", SysConfig.ContenFile);
        // UpdateShengNongUrl is a format string whose placeholders 0, 1 and 2 take the date, the
        // category code and the key.
        Assert.EndsWith("?createDate=d&categoryCode=c&Key=k", string.Format(SysConfig.UpdateShengNongUrl, "d", "c", "k"));
        Assert.Equal("http://127.0.0.1:8731/", SysConfig.DalravioUrl);
    }

    [Fact]
    public void ButtonImages_ByFolderPicLoadingAsGifNullWhenAbsent()
    {
        Assert.NotNull(SysConfig.GetButtonImagePath("btnNews"));
        // A missing image gives null instead of throwing.
        Assert.Null(SysConfig.GetButtonImagePath("btnNothing"));

        // The test writes its own images. The two-argument lookup must find a GIF in the named
        // folder, and the _2 and _2_Hover lookups must each find only files in their own folder.
        foreach (string folder in new[] { "loading", "buttons_2", "buttons_2_hover" })
            Directory.CreateDirectory(Path.Combine(Startup, folder));
        using (Bitmap bmp = new Bitmap(2, 2))
        {
            bmp.Save(Path.Combine(Startup, "loading", "PicLoading.gif"), ImageFormat.Gif);
            bmp.Save(Path.Combine(Startup, "buttons_2", "btnA.png"), ImageFormat.Png);
            bmp.Save(Path.Combine(Startup, "buttons_2_hover", "btnB.png"), ImageFormat.Png);
        }
        Assert.NotNull(SysConfig.GetButtonImagePath("PicLoading", "loading"));
        Assert.NotNull(SysConfig.GetButtonImagePath_2("btnA"));
        Assert.Null(SysConfig.GetButtonImagePath_2("btnB"));
        Assert.NotNull(SysConfig.GetButtonImagePath_2_Hover("btnB"));
    }

    [Fact]
    public void ConnectionChecks_AnswerFromNetworkAndService()
    {
        // IsConnected must agree with the framework's own network availability flag.
        Assert.Equal(NetworkInterface.GetIsNetworkAvailable(), CheckInternetSates.IsConnected());
        Assert.True(CheckInternetSates.IsWebResourceAvailable());
        Assert.True(CheckInternetSates.IsDalravioConnect());
    }

    /// <summary>
    /// Writes the saved code inside one nmt element in the licence file, or deletes the file for
    /// null, then returns the expiry property's string answer: true, none or fail.
    /// </summary>
    static string ExpiredFor(string savedCode)
    {
        if (savedCode == null)
            File.Delete(SysConfig.ValidCode_Path);
        else
            File.WriteAllText(SysConfig.ValidCode_Path, "<nmt>" + savedCode + "</nmt>");
        return CheckInternetSates.IsNmtExpired;
    }

    [Fact]
    public void Licence_ServiceRefusesAndAnswersExpiry()
    {
        Assert.False(SysConfig.IsNmtValidCode("ab0001"));
        // The service rejects ab0001 as a valid code, and a saved AB0001 is reported as expired.
        Assert.Equal("true", ExpiredFor("AB0001"));
    }

    [Fact]
    public void LicenceExpiry_NoneForHrFzInAnyCase_FailOnMissingFileOrShortCode()
    {
        try
        {
            // Codes starting with hr or fz answer none in any letter case; a one-character code or
            // a missing file answers fail.
            Assert.Equal("none", ExpiredFor("hr0001"));
            Assert.Equal("none", ExpiredFor("Fz0001"));
            Assert.Equal("fail", ExpiredFor("A"));
            Assert.Equal("fail", ExpiredFor(null));
        }
        finally
        {
            // Deleting the file afterwards leaves later tests in the missing-file state.
            File.Delete(SysConfig.ValidCode_Path);
        }
    }

    [Fact]
    public void UpdateSpanDate_WholeDaysFromProgramFileToLastRelease()
    {
        string exe = Application.ExecutablePath;
        DateTime written = File.GetLastWriteTime(exe);
        try
        {
            // UpdateSpanDate counts whole days from the program file's write time to the last
            // release, so a file 30 days old gives 29 or 30 depending on the time of day, and a
            // future time gives a negative span.
            File.SetLastWriteTime(exe, DateTime.Now.AddDays(-30));
            Assert.InRange(Common.UpdateSpanDate(), 29, 30);
            File.SetLastWriteTime(exe, DateTime.Now.AddDays(30));
            Assert.InRange(Common.UpdateSpanDate(), -30, -29);
        }
        finally
        {
            File.SetLastWriteTime(exe, written);
        }
    }

    [Fact]
    public void FormHelpers_ShowOnceEnableFindAndStyle()
    {
        using (Form first = new Form())
        using (Form second = new Form())
        {
            // With MATERIAL_SINGLE on, Show displays only the first form, and the second stays
            // hidden.
            SysConfig.MATERIAL_SINGLE = true;
            Decorater.Show(first);
            Decorater.Show(second);
            Assert.True(first.Visible);
            Assert.False(second.Visible);

            Panel panel = new Panel();
            GroupBox group = new GroupBox();
            PictureBox top = new PictureBox { Name = "pbTop" };
            PictureBox inPanel = new PictureBox { Name = "pbPanel" };
            PictureBox inGroup = new PictureBox();
            panel.Controls.Add(inPanel);
            group.Controls.Add(inGroup);
            first.Controls.AddRange(new Control[] { top, panel, group });

            // The constructor walks nested containers, so boxes inside the panel and the group box
            // also get the hand cursor.
            Decorater dec = new Decorater(first);
            Assert.Equal(new[] { Cursors.Hand, Cursors.Hand, Cursors.Hand }, new[] { top.Cursor, inPanel.Cursor, inGroup.Cursor });
            Assert.Same(top, dec.GetCurrentPictureBox("pbTop"));
            // GetCurrentPictureBox searches only the form's direct controls, so the box inside the
            // panel is not found.
            Assert.Null(dec.GetCurrentPictureBox("pbPanel"));
            dec.NoneBorder();

            // EnabledControls switches the form's child controls, the panel included, and can
            // switch them back.
            Decorater.EnabledControls(first, false);
            Assert.False(panel.Enabled);
            Decorater.EnabledControls(first, true);
            Assert.True(panel.Enabled);
        }
        // MATERIAL_SINGLE is static, so it is set again after the form tests.
        SysConfig.MATERIAL_SINGLE = true;
    }

    [Fact]
    public void SingleInstance_FirstRunOnlyAndNoOtherInstance()
    {
        // Reads true at first and, after a forced collection with pending finalizers, must read
        // false.
        Assert.True(Decorater.IsMainProgramRun);
        GC.Collect();
        GC.WaitForPendingFinalizers();
        Assert.False(Decorater.IsMainProgramRun);
        // No other copy of this process is running, so RunningInstance returns null;
        // HandleRunningInstance on the current process must not throw.
        Assert.Null(Decorater.RunningInstance());
        Decorater.HandleRunningInstance(Process.GetCurrentProcess());
    }
}
