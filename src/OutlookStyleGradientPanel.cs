/*
 * Gives the panel a fixed look: a dark blue border built from the single value 1, gradient
 * rendering and 1-pixel padding. Those properties are re-declared so the designer shows them as
 * read-only.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ascend;
using Ascend.Drawing;
using Ascend.Windows.Forms;
using System.Drawing;

namespace smspro
{
    /// <summary>
    /// Summary description for OutlookStyleGradientPanel.
    /// </summary>
    public class OutlookStyleGradientPanel : GradientPanel
    {
        public OutlookStyleGradientPanel()
        {
            base.BorderColor = new BorderColor( System.Drawing.ColorTranslator.FromHtml("#002D96") );
            base.Border = new Border( 1 );

            base.RenderMode = Ascend.Windows.Forms.RenderMode.Gradient;

            base.Padding = new System.Windows.Forms.Padding(1);
        }

        [ReadOnly(true)]
        public new BorderColor BorderColor
        {
            get
            {
                return base.BorderColor;
            }
        }

        [ReadOnly(true)]
        public new Ascend.Windows.Forms.RenderMode RenderMode
        {
            get
            {
                return base.RenderMode;
            }
        }


        [ReadOnly(true)]
        public new System.Windows.Forms.Padding Padding
        {
            get
            {
                return base.Padding;
            }
            // The setter discards any value, so Padding set through this type stays at the
            // constructor's 1. Setting it through a base-typed reference is not blocked.
            set
            {
            	
            }
        }
    }
}
