using System.Windows.Forms;

namespace tallaVan
{
    class TransparentRichTextBox : RichTextBox
    {
        public TransparentRichTextBox()
        {
            // Text is sized to fit, so scroll bars are never needed and would only cover the
            // content.
            this.ScrollBars = RichTextBoxScrollBars.None;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams Params = base.CreateParams;
                // 0x20 is WS_EX_TRANSPARENT, so the parent's background shows through the box.
                Params.ExStyle |= 0x20;
                return Params;
            }
        }
        /// <summary>
        /// Left empty so that the transparent style is not painted over.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            //don't do anything here as we don't want it to draw a background
        }
    }
}
