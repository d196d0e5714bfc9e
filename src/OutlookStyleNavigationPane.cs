/*
 * Sets the NavigationPane's button gradients, a normal pair and an active pair, plus a bold
 * 8.25-point Tahoma font. The normal pair is then exposed read-only through hiding getters, while
 * the active pair and the font keep their base setters.
 */
using System.Drawing;
using System.ComponentModel;
using Ascend.Windows.Forms;

namespace smspro
{
    /// <summary>
    /// The navigation pane with the Outlook colours: blue page buttons, orange for the selected one.
    /// </summary>
    public class OutlookStyleNavigationPane : NavigationPane
    {
        public OutlookStyleNavigationPane()
        {
            // Assigned through base since the hiding properties below have no setter.
            base.ButtonGradientHighColor = System.Drawing.ColorTranslator.FromHtml("#E3EFFF");
            base.ButtonGradientLowColor  = System.Drawing.ColorTranslator.FromHtml("#7BA4E0");
            base.ButtonActiveGradientHighColor = System.Drawing.ColorTranslator.FromHtml("#FFD98E");
            base.ButtonActiveGradientLowColor  = System.Drawing.ColorTranslator.FromHtml("#FFAC42");

            Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold);
        }

        /// <summary>
        /// ReadOnly greys it out in the property grid only.
        /// </summary>
        [ReadOnly(true)]
        public new Color ButtonGradientHighColor
        {
            get
            {
                return base.ButtonGradientHighColor;
            }
        }

        [ReadOnly(true)]
        public new Color ButtonGradientLowColor
        {
            get
            {
                return base.ButtonGradientLowColor;
            }
        }
    }
}
