/*
 * Lets the user cut a rectangle out of a full-screen screenshot held in BackgroundImage and puts
 * that piece on the clipboard. Mouse down records the anchor point, each move rebuilds a
 * normalized rectangle and repaints a red frame, and a left release clips the rectangle to the
 * image, copies it and closes with OK. Esc or a right click shows mainFrm again and closes with
 * Cancel, while OnLoad hides mainFrm for as long as the form is up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace telreZo.Frms
{
    /// <summary>
    /// 截图窗口：全屏显示 BackgroundImage（全屏截图），按住鼠标左键拖出矩形，松开后该部分复制到剪贴板，
    /// 窗口以 DialogResult.OK 关闭（调用方再显示主窗体）。打开期间隐藏 mainFrm；Esc 或右键取消。
    /// </summary>
    public class Catch : Form
    {
        public FrmMain mainFrm;

        private Point _start;
        private Rectangle _rect;
        private bool _isDragging;

        public Catch()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            // The form covers only the first screen, and the image is drawn unscaled from its
            // top-left corner, so client coordinates and image pixels coincide.
            Bounds = Screen.AllScreens[0].Bounds;
            BackgroundImageLayout = ImageLayout.None;
            Cursor = Cursors.Cross;
            DoubleBuffered = true;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (mainFrm != null) mainFrm.Hide();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) Cancel();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                Cancel();
                return;
            }
            // Any button other than the right one starts a drag, but only a left release can
            // finish it.
            _start = e.Location;
            _rect = Rectangle.Empty;
            _isDragging = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_isDragging) return;
            // Min and Max keep the rectangle valid whatever the drag direction: start (100,80) and
            // pointer (40,120) give left 40, top 80, width 60, height 40.
            _rect = Rectangle.FromLTRB(Math.Min(_start.X, e.X), Math.Min(_start.Y, e.Y), Math.Max(_start.X, e.X), Math.Max(_start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_isDragging || e.Button != MouseButtons.Left) return;
            _isDragging = false;
            // Clipping keeps Clone inside the bitmap; a selection lying wholly outside the image
            // becomes empty.
            _rect.Intersect(new Rectangle(Point.Empty, BackgroundImage.Size));
            // A plain click gives zero size, and the form then stays open for another drag.
            if (_rect.Width < 1 || _rect.Height < 1) return;
            // 不释放：Mono 的剪贴板保存的是这张图本身，别的程序粘贴时才读取
            var part = ((Bitmap)BackgroundImage).Clone(_rect, BackgroundImage.PixelFormat);
            Clipboard.SetImage(part);
            DialogResult = DialogResult.OK;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_rect.Width < 1 || _rect.Height < 1) return;
            using (var pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(pen, _rect);
            }
        }

        private void Cancel()
        {
            if (mainFrm != null) mainFrm.Show();
            DialogResult = DialogResult.Cancel;
        }
    }
}
