// Stand-in for the Ascend.NET control library (outside code that no registry serves). It holds
// only the members that src/ uses: panels, captions and buttons paint their two gradient colours,
// border and text; NavigationPane shows one page at a time with a button per page.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Ascend.Drawing;

namespace Ascend
{
    public struct Border
    {
        public int Left, Top, Right, Bottom;

        public Border(int all) : this(all, all, all, all) { }

        public Border(int left, int top, int right, int bottom)
        {
            Left = left; Top = top; Right = right; Bottom = bottom;
        }
    }

    public class BorderColor
    {
        public Color Color;

        public BorderColor(Color color) { Color = color; }
    }

    public struct CornerRadius
    {
        public int TopLeft, TopRight, BottomLeft, BottomRight;

        public CornerRadius(int all) : this(all, all, all, all) { }

        public CornerRadius(int topLeft, int topRight, int bottomLeft, int bottomRight)
        {
            TopLeft = topLeft; TopRight = topRight; BottomLeft = bottomLeft; BottomRight = bottomRight;
        }
    }
}

namespace Ascend.Drawing
{
    public static class GradientPainter
    {
        public static void Paint(Graphics g, Rectangle r, Color high, Color low, LinearGradientMode mode, Border border, BorderColor color)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            using (LinearGradientBrush brush = new LinearGradientBrush(r, high, low, mode))
                g.FillRectangle(brush, r);
            using (SolidBrush brush = new SolidBrush(color.Color))
            {
                g.FillRectangle(brush, r.Left, r.Top, border.Left, r.Height);
                g.FillRectangle(brush, r.Left, r.Top, r.Width, border.Top);
                g.FillRectangle(brush, r.Right - border.Right, r.Top, border.Right, r.Height);
                g.FillRectangle(brush, r.Left, r.Bottom - border.Bottom, r.Width, border.Bottom);
            }
        }
    }
}

namespace Ascend.Windows.Forms
{
    public enum RenderMode { Gradient, Glass, Highlight, System }

    public class GradientPanel : Panel
    {
        Color high = Color.White, low = Color.FromArgb(200, 215, 240);
        LinearGradientMode mode = LinearGradientMode.Vertical;
        Border border;
        BorderColor borderColor = new BorderColor(Color.Gray);

        public GradientPanel()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Color GradientHighColor { get { return high; } set { high = value; Invalidate(); } }
        public Color GradientLowColor { get { return low; } set { low = value; Invalidate(); } }
        public LinearGradientMode GradientMode { get { return mode; } set { mode = value; Invalidate(); } }
        public Border Border { get { return border; } set { border = value; Invalidate(); } }
        public BorderColor BorderColor { get { return borderColor; } set { borderColor = value; Invalidate(); } }
        /// <summary>
        /// In this stub CornerRadius, RenderMode, AntiAlias, Alpha, the highlight settings,
        /// LowColorLuminance and UseCompatibleTextRendering are only stored and never reach the
        /// painting, while Ascend's GradientPanel draws with them, for example rounding its
        /// corners.
        /// </summary>
        public CornerRadius CornerRadius { get; set; }
        public RenderMode RenderMode { get; set; }
        public bool AntiAlias { get; set; }
        public int Alpha { get; set; }
        public bool HighlightBorder { get; set; }
        public float HighlightTransitionPercent { get; set; }
        public float LowColorLuminance { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleLeft;
        public bool UseCompatibleTextRendering { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            GradientPainter.Paint(e.Graphics, ClientRectangle, high, low, mode, border, borderColor);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (string.IsNullOrEmpty(Text)) return;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
            if (TextAlign == ContentAlignment.MiddleCenter) flags |= TextFormatFlags.HorizontalCenter;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    public class GradientCaption : GradientPanel
    {
    }

    /// <summary>Raises Click on a mouse click and on Enter or Space that no KeyPress handler took.</summary>
    public class GradientNavigationButton : GradientPanel
    {
        public GradientNavigationButton()
        {
            SetStyle(ControlStyles.Selectable, true);
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public bool StayActiveAfterClick { get; set; }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter || keyData == Keys.Space || base.IsInputKey(keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && (e.KeyChar == '\r' || e.KeyChar == ' ')) OnClick(EventArgs.Empty);
        }
    }

    /// <summary>Its Enter event is raised when the pane selects it, not when focus moves inside it.</summary>
    public class NavigationPanePage : Panel
    {
        bool selecting;

        protected override void OnEnter(EventArgs e)
        {
            if (selecting) base.OnEnter(e);
        }

        internal void RaiseSelected()
        {
            selecting = true;
            try { OnEnter(EventArgs.Empty); }
            finally { selecting = false; }
        }
    }

    public class NavigationPane : Panel
    {
        readonly List<NavigationPanePage> pages = new List<NavigationPanePage>();
        readonly List<GradientNavigationButton> buttons = new List<GradientNavigationButton>();
        int selectedIndex = -1;

        public Color ButtonGradientHighColor { get; set; } = Color.White;
        public Color ButtonGradientLowColor { get; set; } = Color.LightSteelBlue;
        public Color ButtonActiveGradientHighColor { get; set; } = Color.LightYellow;
        public Color ButtonActiveGradientLowColor { get; set; } = Color.Orange;

        /// <summary>Shows page <c>value</c> alone and raises its Enter when it was not selected already.</summary>
        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                ShowSelected();
                pages[value].RaiseSelected();
            }
        }

        void ShowSelected()
        {
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].Visible = i == selectedIndex;
                buttons[i].GradientHighColor = i == selectedIndex ? ButtonActiveGradientHighColor : ButtonGradientHighColor;
                buttons[i].GradientLowColor = i == selectedIndex ? ButtonActiveGradientLowColor : ButtonGradientLowColor;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            NavigationPanePage page = e.Control as NavigationPanePage;
            if (page == null) return;
            GradientNavigationButton button = new GradientNavigationButton();
            button.Border = new Border(0, 1, 0, 0);
            button.Font = new Font(Font, FontStyle.Bold);
            button.Text = page.Text;
            page.TextChanged += delegate { button.Text = page.Text; };
            button.Click += delegate { SelectedIndex = buttons.IndexOf(button); };
            pages.Add(page);
            buttons.Add(button);
            Controls.Add(button);
            if (selectedIndex < 0) SelectedIndex = 0;
            else ShowSelected();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int height = 32, top = ClientSize.Height - buttons.Count * height;
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].SetBounds(0, top + i * height, ClientSize.Width, height);
                pages[i].SetBounds(0, 0, ClientSize.Width, Math.Max(top, 0));
            }
        }
    }
}
