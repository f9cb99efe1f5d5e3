using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZENTANOR.Common.WinForms
{
    /// <summary>
    /// Outlook 风格的按钮栏：自上而下画出 OutlookBarButton，鼠标悬停高亮，单击选中并发出 ButtonClicked（sender 为按钮）
    /// </summary>
    public class OutlookBar : Control
    {
        private int hoverIndex = -1;
        private int selectedIndex = -1;

        public OutlookBar()
        {
            Buttons = new OutlookBarButtonCollection(this);
            ButtonHeight = 30;
            GradientButtonNormalLight = Color.FromArgb(227, 239, 255);
            GradientButtonNormalDark = Color.FromArgb(123, 164, 224);
            GradientButtonHoverLight = Color.FromArgb(255, 255, 220);
            GradientButtonHoverDark = Color.FromArgb(247, 192, 91);
            GradientButtonSelectedLight = Color.FromArgb(252, 230, 158);
            GradientButtonSelectedDark = Color.FromArgb(244, 160, 50);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 单击可用的按钮时发出，sender 为被单击的 OutlookBarButton
        /// </summary>
        public event EventHandler ButtonClicked;

        public OutlookBarButtonCollection Buttons { get; private set; }

        public int ButtonHeight { get; set; }

        public Color GradientButtonNormalLight { get; set; }
        public Color GradientButtonNormalDark { get; set; }
        public Color GradientButtonHoverLight { get; set; }
        public Color GradientButtonHoverDark { get; set; }
        public Color GradientButtonSelectedLight { get; set; }
        public Color GradientButtonSelectedDark { get; set; }

        public OutlookBarButton SelectedButton
        {
            get { return selectedIndex >= 0 && selectedIndex < Buttons.Count ? Buttons[selectedIndex] : null; }
            set
            {
                selectedIndex = Buttons.IndexOf(value);
                Invalidate();
            }
        }

        public OutlookBarButton HoveringButton
        {
            get { return hoverIndex >= 0 && hoverIndex < Buttons.Count ? Buttons[hoverIndex] : null; }
        }

        private int HitTest(Point p)
        {
            int index = p.Y / ButtonHeight;
            return p.Y >= 0 && index < Buttons.Count ? index : -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Buttons.Count; i++)
            {
                Buttons[i].PaintButton(e.Graphics, 1, i * ButtonHeight, i == selectedIndex, i == hoverIndex);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = HitTest(e.Location);
            if (index != hoverIndex)
            {
                hoverIndex = index;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverIndex = -1;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = HitTest(e.Location);
            if (index < 0 || !Buttons[index].Enabled)
                return;
            selectedIndex = index;
            Invalidate();
            if (ButtonClicked != null)
                ButtonClicked(Buttons[index], EventArgs.Empty);
        }

        /// <summary>
        /// 按钮集合：加入时把按钮挂到本栏
        /// </summary>
        public class OutlookBarButtonCollection : Collection<OutlookBarButton>
        {
            private readonly OutlookBar bar;

            internal OutlookBarButtonCollection(OutlookBar bar)
            {
                this.bar = bar;
            }

            protected override void InsertItem(int index, OutlookBarButton item)
            {
                item.SetOutlookBar(bar);
                base.InsertItem(index, item);
                bar.Invalidate();
            }
        }
    }
}
