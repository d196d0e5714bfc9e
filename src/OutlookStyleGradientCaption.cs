/*
 * Fixes the caption's look in the constructor: a blue gradient, a bold 12-point Tahoma font, a
 * 23-pixel height, top docking and a border with one side of width 1. The styled properties are
 * then re-declared as getter-only, so the designer shows them as read-only and code cannot assign
 * them through this type.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ascend;
using Ascend.Drawing;
using Ascend.Windows.Forms;

namespace smspro
{
    /// <summary>
    /// Summary description for OutlookStyleGradientCaption.
    /// </summary>
    public class OutlookStyleGradientCaption : GradientCaption
    {
        public OutlookStyleGradientCaption()
        {
            base.GradientHighColor = System.Drawing.ColorTranslator.FromHtml("#5987D6");
            base.GradientLowColor  = System.Drawing.ColorTranslator.FromHtml("#073B96");

            Font = new System.Drawing.Font("Tahoma", 12, FontStyle.Bold);

            base.Height = 23;
            Dock = DockStyle.Top;
            Border = new Border(0, 0, 0, 1);
            base.BorderColor = new BorderColor( System.Drawing.ColorTranslator.FromHtml("#002D96") );
    }

        /// <summary>
        /// Hides the base property with new, so setting Height through a base-typed reference still
        /// reaches the base setter.
        /// </summary>
        [ReadOnly(true)]
        public new int Height
        {
            get
            {
                return base.Height;
            }
        }

        [ReadOnly(true)]
        public new Color GradientHighColor
        {
            get
            {
                return base.GradientHighColor;
            }
        }

        [ReadOnly(true)]
        public new Color GradientLowColor
        {
            get
            {
                return base.GradientLowColor;
            }
        }

        [ReadOnly(true)]
        public new BorderColor BorderColor
        {
            get
            {
                return base.BorderColor;
            }
        }
    }
}
