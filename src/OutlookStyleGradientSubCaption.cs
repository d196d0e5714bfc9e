/*
 * Gives the GradientCaption a fixed pale two-colour gradient, a bold 8.25-point Tahoma font, a
 * 20-pixel height docked to the top and a one-pixel border on one side. The constructor sets these
 * through base, and the three hiding properties below expose height and gradient colours only as
 * getters.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Ascend;
using Ascend.Windows.Forms;

namespace smspro
{
    /// <summary>
    /// A lighter, smaller OutlookStyleGradientCaption for the headings inside a page.
    /// </summary>
    public class OutlookStyleGradientSubCaption : GradientCaption
    {
        public OutlookStyleGradientSubCaption()
        {
            // Written through base because the hiding property of the same name has no setter.
            base.GradientHighColor = System.Drawing.ColorTranslator.FromHtml("#E3EFFF");
            base.GradientLowColor  = System.Drawing.ColorTranslator.FromHtml("#C4DAFA");

            Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold);

            // Set through base for the same reason; the caption's height stays 20 unless changed
            // through a base-typed reference.
            base.Height = 20;
            Dock = DockStyle.Top;
            Border = new Border(0, 0, 0, 1);
            base.BorderColor = new BorderColor( System.Drawing.ColorTranslator.FromHtml("#7BA4E0") );
        }

        /// <summary>
        /// ReadOnly greys it out in the property grid; code holding a GradientCaption-typed
        /// reference still reaches the base setter.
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
    }
}
