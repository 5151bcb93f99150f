/*
 * Polls the clipboard on a timer, and when an image appears it beeps, takes the image and clears
 * the clipboard. If the "Mode 2" box is checked, it swaps that image for a fresh copy of the whole
 * primary screen. It then shows the image in the picture box and saves it beside the executable in
 * the format picked by the radio buttons. The designer's property setters wire the Tick and Click
 * handlers. The myimage field is shared by the timer path and PerformCapture, which both fill it
 * from a display device context through BitBlt.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AngryCapture.ScreenShot;
using Microsoft.VisualBasic;

namespace AngryCapture
{
    public partial class Form1
    {
        /// <summary>
        /// Load is hooked before InitializeComponent; the designer's property setters attach the
        /// other handlers as each control is assigned.
        /// </summary>
        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }

        /// <summary>
        /// These GDI imports take and return handles as int, so every handle below is cast between
        /// int and IntPtr.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetPixel", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int GetPixel(IntPtr hdc, int X, int Y);
        [DllImport("gdi32", EntryPoint = "CreateDCA", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int CreateDC([MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDriverName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpDeviceName, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpOutput, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpInitData);

        [DllImport("GDI32", EntryPoint = "BitBlt", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        private static extern int BitBlt(int hdcDest, int xDest, int yDest, int width, int height, int hdcSrc, int xSrc, int ySrc, CopyPixelOperation rop);
        [DllImport("gdi32", EntryPoint = "DeleteDC", ExactSpelling = true, SetLastError = true)]
        private static extern int DeleteDC(IntPtr hdc);


        ScreenCapture SC = new ScreenCapture();


        /// <summary>
        /// Timer1 is enabled by the designer, so with the default 100 ms interval this checks the
        /// clipboard about ten times a second.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (Clipboard.ContainsImage()) //if it is a image capture - jpg, png, bmp Gif
            {
                Interaction.Beep();
                Image imag = Clipboard.GetImage();

                // Clearing here means the next tick finds no image, so one copy to the clipboard
                // leads to one save, not one per tick.
                Clipboard.Clear();
                if (CheckBox1.Checked)
                {
                    IntPtr screenDC, imageDC;

                    // The "DISPLAY" driver with a null device name gives a device context covering
                    // the display.
                    string lpDriverName = "DISPLAY";
                    string lpDeviceName = null, lpOutput = null;
                    string lpInitData = null;

                    screenDC = (IntPtr)CreateDC(ref lpDriverName, ref lpDeviceName, ref lpOutput, ref lpInitData);
                    Graphics g = Graphics.FromHdc(screenDC);
                    // The bitmap matches the primary screen bounds, for example 1920 by 1080, and
                    // is made compatible with the screen Graphics.
                    myimage = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, g);
                    Graphics g1 = Graphics.FromImage(myimage);
                    // Raw handles are taken for BitBlt and released before either Graphics object
                    // is disposed.
                    screenDC = g.GetHdc();
                    imageDC = g1.GetHdc();
                    // SourceCopy copies pixels unchanged from the origin, so only the primary
                    // screen's area is captured.
                    BitBlt((int)imageDC, 0, 0, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, (int)screenDC, 0, 0, CopyPixelOperation.SourceCopy);
                    g.ReleaseHdc(screenDC);
                    g1.ReleaseHdc(imageDC);
                    g.Dispose();
                    g1.Dispose();
                    DeleteDC(screenDC);

                    // The clipboard image is no longer needed; imag now refers to the shared
                    // myimage bitmap.
                    imag.Dispose();
                    imag = myimage;
                }

                // The previous preview is disposed before it is replaced; the null check covers
                // the first capture.
                PictureBox1.Image?.Dispose();
                PictureBox1.Image = imag;
                if (RadioButton1.Checked)
                {
                    // Name is the date and time to the second: on 2026-12-14 at 14:05:07 it is
                    // AngryCapture-20261214140507.jpg, so an earlier capture is not overwritten.
                    imag.Save(Application.StartupPath + "\\AngryCapture-" + DateAndTime.Now.ToString("yyyyMMddHHmmss") + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                // The radio buttons share the form as their container, so at most one of these
                // three branches saves the image.
                if (RadioButton2.Checked)
                {
                    imag.Save(Application.StartupPath + "\\AngryCapture-" + DateAndTime.Now.ToString("yyyyMMddHHmmss") + ".gif", System.Drawing.Imaging.ImageFormat.Gif);
                }
                if (RadioButton3.Checked)
                {
                    // PNG keeps the pixels lossless, unlike the JPG branch.
                    imag.Save(Application.StartupPath + "\\AngryCapture-" + DateAndTime.Now.ToString("yyyyMMddHHmmss") + ".png", System.Drawing.Imaging.ImageFormat.Png);
                }

            }
        }


        private void PictureBox1_Click(object sender, EventArgs e)
        {
            ScreenCapture SC = new ScreenCapture();
        }


        int p, x, y;
        /// <summary>
        /// Holds the latest screen grab, written both by Timer1_Tick in Mode 2 and by
        /// PerformCapture.
        /// </summary>
        Bitmap myimage;
        private void PerformCapture()
        {
            IntPtr screenDC, imageDC;
            // The form is hidden first so that it does not appear in the captured image.
            this.Visible = false;

            string lpDriverName = "DISPLAY";
            string lpDeviceName = null, lpOutput = null;
            string lpInitData = "0";

            screenDC = (IntPtr)CreateDC(ref lpDriverName, ref lpDeviceName, ref lpOutput, ref lpInitData);
            Graphics g = Graphics.FromHdc(screenDC);
            myimage = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, g);
            Graphics g1 = Graphics.FromImage(myimage);
            screenDC = g.GetHdc();
            imageDC = g1.GetHdc();
            BitBlt((int)imageDC, 0, 0, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, (int)screenDC, 0, 0, CopyPixelOperation.SourceCopy);
            g.ReleaseHdc(screenDC);
            g1.ReleaseHdc(imageDC);
            myimage.Save("c:\\Captured.jpg");
            this.Visible = true;
            MessageBox.Show("Finished Saving Image");
            // After the save, the form is resized to cover the whole primary screen.
            this.SetBounds(0, 0, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);

        }

        /// <summary>
        /// Hooked in the constructor, but nothing runs on load.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the link through explorer with a minimized, focused window, without waiting
            // for it to finish.
            Interaction.Shell("explorer http://bribero.com", AppWinStyle.MinimizedFocus, false, -1);
        }
    }
}
