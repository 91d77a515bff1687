/*
 * Gives a borderless WinForms form window behaviour. The form constructor hooks mouse-down to drag
 * the form by its client area, reverts any maximize, and walks the control tree to give picture
 * boxes a hand cursor. Static helpers handle single-instance start-up through a named mutex and a
 * process search, show modal or one-shot forms, toggle child controls and ask for .cos file paths.
 * Win32 calls go through the user32 imports.
 */
using System;
using System.Diagnostics;
using System.Media;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace NySys
{
    /// <summary>
    /// 类名：Decorater
    /// 描述：对当前窗体进行修饰
    /// </summary>
    public class Decorater
    {
        /// <summary>
        /// Sent together as WM_SYSCOMMAND with SC_MOVE + HTCAPTION, these make the system run its
        /// move loop as if the caption bar were being dragged.
        /// </summary>
        const int WM_SYSCOMMAND = 0x112;
        const int SC_MOVE = 0xF010;
        const int HTCAPTION = 0x0002;

        #region DllImport

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);


        [DllImport("user32", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);

        [DllImport("user32", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);

        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        #endregion

        const int SW_SHOWNORMAL = 1;

        static Mutex myMutex;

        /// <summary>
        /// Null when the parameterless constructor is used; every instance member except
        /// ButtonStyle and ImageButtonStyle reads it.
        /// </summary>
        System.Windows.Forms.Form mainForm;


        SoundPlayer vSoundPlayer = new SoundPlayer();
        SoundPlayer bSoundPlayer = new SoundPlayer();
        public Decorater()
        {
        }
        /// <summary>
        /// The styling passes only reach controls present at this moment, so controls added later
        /// stay unstyled; wrapping the same form twice adds every handler twice.
        /// </summary>
        public Decorater(System.Windows.Forms.Form form)
        {

            mainForm = form;
            mainForm.MouseDown += new System.Windows.Forms.MouseEventHandler(FormMove_MouseDown);
            mainForm.SizeChanged += new EventHandler(mainForm_SizeChanged);
            mainForm.FormClosed += new FormClosedEventHandler(mainForm_FormClosed);
            ButtonStyle(mainForm);
            ImageButtonStyle(mainForm);

        }

        private void mainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.Dispose();
            mainForm.Close();

        }

        /// <summary>
        /// Any switch to Maximized is reverted at once, so the form can only be normal or
        /// minimized.
        /// </summary>
        private void mainForm_SizeChanged(object sender, EventArgs e)
        {
            if (mainForm.WindowState == System.Windows.Forms.FormWindowState.Maximized)
                mainForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
        }

        /// <summary>
        /// Only direct children change; controls nested inside panels follow their container's
        /// state through WinForms, not through this loop.
        /// </summary>
        public static void EnabledControls(System.Windows.Forms.Control parent, bool isEnabled)
        {
            foreach (System.Windows.Forms.Control subControl in parent.Controls)
            {

                if (subControl != null)
                    subControl.Enabled = isEnabled;
            }

        }

        /// <summary>
        /// Searches direct children only and requires the exact type PictureBox, so a derived
        /// class, a box inside a panel or a missing name all yield null; the first name match wins.
        /// </summary>
        public System.Windows.Forms.PictureBox GetCurrentPictureBox(string imgName)
        {
            foreach (System.Windows.Forms.Control fControl in mainForm.Controls)
            {
                if (fControl.Name == imgName && fControl.GetType() == typeof(System.Windows.Forms.PictureBox))
                    return fControl as System.Windows.Forms.PictureBox;
            }
            return null;
        }

        /// <summary>
        /// 窗体移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormMove_MouseDown(object sender, MouseEventArgs e)
        {
            // The press gives the form mouse capture, and releasing it first lets the system move
            // loop take the mouse. Only presses on the form itself start a drag, not presses on
            // its child controls, and any button does.
            ReleaseCapture();
            SendMessage(mainForm.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }


        /// <summary>
        /// 增加系统菜单和最小化按钮样式
        /// </summary>
        public void NoneBorder()
        {
            const int GWL_STYLE = -16;
            const int SYSMENU = 0x80000;
            const int MINIMIZEBOX = 0x20000;
            // ORs the system-menu and minimize-box bits into the existing style and keeps every
            // other bit, so a borderless form gains a taskbar menu and can be minimized from the
            // taskbar.
            int oldLong = GetWindowLong(new HandleRef(mainForm, mainForm.Handle), GWL_STYLE);
            SetWindowLong(new HandleRef(mainForm, mainForm.Handle), GWL_STYLE, oldLong | SYSMENU | MINIMIZEBOX);
        }

      
        /// <summary>
        /// Returns the first other process with the same name whose main module path equals this
        /// assembly's path, so a copy run from another folder does not match. The comparison is
        /// exact and case-sensitive after forward slashes become backslashes; null means no match.
        /// </summary>
        public static Process RunningInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);


            foreach (Process process in processes)
            {
                if (process.Id != current.Id)
                {
                    if (Assembly.GetExecutingAssembly().Location.Replace("/", @"\") == process.MainModule.FileName)
                    {
                        return process;
                    }
                }
            }
            return null;
        }

        public static void HandleRunningInstance(Process instance)
        {
            // Restores a minimized or hidden window before raising it, so the other instance
            // becomes visible.
            ShowWindowAsync(instance.MainWindowHandle, SW_SHOWNORMAL);
            SetForegroundWindow(instance.MainWindowHandle);
        }

        public static bool IsMainProgramRun
        {
            get
            {
                bool bCreatedNew;
                // Each read opens another handle to the system-wide mutex "Nmt", and it is true
                // only when no handle to that mutex existed yet. The static field keeps the handle
                // for the program's life, so a collection cannot release the mutex.
                myMutex = new Mutex(false, "Nmt", out bCreatedNew);
                return bCreatedNew;
            }
        }

        /// <summary>
        /// 显示对话框
        /// </summary>
        /// <param name="form"></param>
        public static void ShowDialog(System.Windows.Forms.Form form)
        {
            // A null form does nothing. The form becomes a centered, borderless modal window with
            // no taskbar entry, and it is disposed once it closes, so the caller must not reuse
            // it.
            if (form != null)
            {

                form.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                form.ShowDialog();
                form.Dispose();
            }
        }

        /// <summary>
        /// 显示窗体
        /// </summary>
        /// <param name="form"></param>
        public static void Show(System.Windows.Forms.Form form)
        {

            // MATERIAL_SINGLE acts as a one-shot flag. The first call with a form shows it and
            // clears the flag, and later calls only activate the form they are given. A null form
            // leaves the flag set, and nothing here sets it back to true.
            if (!SysConfig.MATERIAL_SINGLE)
            {
                form.Activate();
            }
            else
            {
                if (form != null)
                {
                    SysConfig.MATERIAL_SINGLE = false;
                    form.Show();

                }
            }

        }

        /// <summary>
        ///按钮样式
        /// </summary>
        /// <param name="parent"></param>
        public void ButtonStyle(System.Windows.Forms.Control parent)
        {
            // Recurses only into panels, splitter panels and plain UserControl instances; derived
            // user controls are skipped because the match is on the exact type.
            foreach (System.Windows.Forms.Control fControl in parent.Controls)
            {
                Type type = fControl.GetType();
                if (type == typeof(System.Windows.Forms.Panel) ||
                    type == typeof(System.Windows.Forms.SplitterPanel) ||
                    type == typeof(System.Windows.Forms.UserControl))
                    ButtonStyle(fControl);
            }
        }


        /// <summary>
        /// 图形按钮批设置
        /// </summary>
        /// <param name="parent"></param>
        public void ImageButtonStyle(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control fControl in parent.Controls)
            {
                // Only controls of exact type PictureBox get the hand cursor and handlers.
                // Containers, GroupBox included, are searched recursively, so nested boxes are
                // reached.
                Type type = fControl.GetType();
                System.Windows.Forms.PictureBox imgBtn = fControl as System.Windows.Forms.PictureBox;
                if (imgBtn != null)
                {
                    if (type == typeof(System.Windows.Forms.PictureBox))
                    {
                        imgBtn.Cursor = System.Windows.Forms.Cursors.Hand;
                        imgBtn.MouseEnter += new EventHandler((c, e) =>
                        {

                        });

                        imgBtn.MouseClick += new MouseEventHandler((c, e) =>
                        {

                        });

                    }

                }
                if (type == typeof(System.Windows.Forms.Panel) ||
                    type == typeof(System.Windows.Forms.SplitterPanel) ||
                    type == typeof(System.Windows.Forms.UserControl) ||
                    type == typeof(System.Windows.Forms.GroupBox))
                    ImageButtonStyle(fControl);
            }
        }

        /// <summary>
        /// 打开.cos文件对话框
        /// </summary>
        /// <returns></returns>
        public static string OpenDialog()
        {
            using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
            {
                // The filter has an empty description and the pattern *.cos, so only .cos files
                // are listed; cancelling returns an empty string to signal that nothing was
                // chosen.
                dialog.Filter = "|*.cos";
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return System.String.Empty;

                return dialog.FileName;
            }

        }

        public static string SaveDialog(string cosfile)
        {
            using (System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog())
            {
                // The given name is pre-filled; as in OpenDialog, cancelling yields an empty
                // string.
                dialog.FileName = cosfile;
                dialog.Filter = "|*.cos";


                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return System.String.Empty;

                return dialog.FileName;

            }

        }

    }
}
