/*
 * Builds and shows a modal message dialog on a frmMsgBox form, with an icon from embedded
 * resources, one or two buttons, and a size fitted to the message text. The four Show* wrappers
 * each fix an icon and button set and forward to Show, which does all the work in order: icon,
 * buttons, height from line breaks, vertical placement, width from the measured text, then
 * right-aligned buttons. Button captions are read from the shared static strings on each call.
 * Show blocks until the dialog closes, reports the checkbox through check, and returns the form's
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace tallaVan
{
    public static class cyviVo
    {
        static public Color ForeColor;

        /// <summary>
        /// These captions are public and mutable, so callers can replace them before calling Show,
        /// and the change applies to every later dialog.
        /// </summary>
        public static string str_OK = "Ok";
        public static string str_Abort = "Abbruch";
        public static string str_Yes = "Ja";
        public static string str_No = "Nein";

        public enum IconType { Question, Information, Warning, Error, None };
        public enum ButtonType { YesNo, Okay, CancelOkay };
        /// <summary>
        /// Zeigt eine Fragen-MsgBox
        /// </summary>
        public static DialogResult ShowQuestion(string Caption, string HTMLText, bool showCheckBox, out bool check)
        {
            // Only this wrapper uses Yes/No buttons; the warning, error and information wrappers
            // all show a single OK button.
            return Show(Caption, HTMLText, showCheckBox, out check, IconType.Question, ButtonType.YesNo);
        }
        /// <summary>
        /// Zeigt eine Webung- oder Hinweisemdung
        /// </summary>
        public static DialogResult ShowWarning(string Caption, string HTMLText, bool showCheckBox, out bool check)
        {
            return Show(Caption, HTMLText, showCheckBox, out check, IconType.Warning, ButtonType.Okay);
        }
        /// <summary>
        /// Zeigt eine Fehlermeldung
        /// </summary>
        public static DialogResult ShowError(string Caption, string HTMLText, bool showCheckBox, out bool check)
        {
            return Show(Caption, HTMLText, showCheckBox, out check, IconType.Error, ButtonType.Okay);
        }
        /// <summary>
        /// Zeigt eine Informationsmeldung
        /// </summary>
        public static DialogResult ShowInformation(string Caption, string HTMLText, bool showCheckBox, out bool check)
        {
            return Show(Caption, HTMLText, showCheckBox, out check, IconType.Information, ButtonType.Okay);
        }
        /// <summary>
        /// Erzeugt eine MesaggeBox
        /// </summary>
        /// <param name="Caption">Titeltext der MessageBox</param>
        /// <param name="HTMLText">Der anzuzeigende Text. Der Text kann Formatierungstags enthalten : &lt;B&gt;für Bold &lt;I&gt;für Kursiv und &lt;U&gt; für unterstrichen sowie &lt;BR&gt; für eine neue Zeile</param>
        /// <param name="showCheckBox">Gibt an ob eine Checkbox vorhanden ist.</param>
        /// <param name="check">Gibt an ob die Checkbox angeklickt ist</param>
        /// <param name="IconToShow">Gibt an welches Icon angezeigt werden soll : Question, Warning, Information, Error, None</param>
        /// <param name="ButtonsToShow">Gibt an ob ein oder zwei Button angezeigt werden sollen</param>
        public static DialogResult Show(string Caption, string HTMLText, bool showCheckBox, out bool check, IconType IconToShow, ButtonType ButtonsToShow)
        {
            frmMsgBox frmmsg = new frmMsgBox();
            frmmsg.checkBox1.Visible = showCheckBox;

            // Icons are looked up by name under this base name in the running assembly; if no
            // resource set with this base name is found, GetObject throws
            // MissingManifestResourceException.
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager("cyviVo.Resource1", System.Reflection.Assembly.GetExecutingAssembly());
            switch (IconToShow)
            {
                case IconType.Error: frmmsg.pictureBox.Image = (Image)rm.GetObject("error"); break;
                case IconType.Information: frmmsg.pictureBox.Image = (Image)rm.GetObject("info"); break;
                // None and any undefined enum value hide the picture and move the text box to the
                // left edge, which narrows the form computed later.
                case IconType.None:
                default:
                    frmmsg.pictureBox.Visible = false;
                    frmmsg.Width -= 50;
                    frmmsg.button1.Left = frmmsg.button1.Left - 50;
                    frmmsg.button2.Left = frmmsg.button2.Left - 50;
                    frmmsg.richTextBox.Left = 20;
                    break;
                case IconType.Question: frmmsg.pictureBox.Image = (Image)rm.GetObject("question"); break;
                case IconType.Warning: frmmsg.pictureBox.Image = (Image)rm.GetObject("warning"); break;
            }
            switch (ButtonsToShow)
            {
                case ButtonType.YesNo:
                    frmmsg.button1.Visible = true;
                    frmmsg.button1.Text = str_Yes;
                    frmmsg.button1result = DialogResult.Yes;
                    frmmsg.button2.Visible = true;
                    frmmsg.button2.Text = str_No;
                    frmmsg.button2result = DialogResult.No;
                    break;
                // Okay and any undefined value give a single OK button on button2, the right-hand
                // slot.
                case ButtonType.Okay:
                default:
                    frmmsg.button2.Visible = true;
                    frmmsg.button2.Text = str_OK;
                    frmmsg.button2result = DialogResult.OK;
                    frmmsg.button1.Visible = false;
                    break;
                case ButtonType.CancelOkay:
                    frmmsg.button1.Visible = true;
                    frmmsg.button1.Text = str_Abort;
                    frmmsg.button1result = DialogResult.Abort;
                    frmmsg.button2.Visible = true;
                    frmmsg.button2.Text = str_OK;
                    frmmsg.button2result = DialogResult.OK;
                    break;
            }

            // A null HTMLText throws here. Only the bold and break tags are lowercased, and each
            // break is expanded to a paired form.
            HTMLText = HTMLText.Replace("<B>", "<b>");
            HTMLText = HTMLText.Replace("</B>", "</b>");
            HTMLText = HTMLText.Replace("<BR>", "<br>");
            HTMLText = HTMLText.Replace("<br>", "<br></br>");
            frmmsg.richTextBox.Text = HTMLText;

            //Berechnen der Höhe
            int rowCount = 1;
            int index = 0;
            // Counts one row per "<br>"; the added "</br>" does not match, so each break counts
            // once. For "a<BR>b", rowCount is 2 and the text box height is 13*2+13 = 39.
            while ((index = HTMLText.IndexOf("<br>", index)) >= 0) { rowCount++; index += 4; }
            int height = frmmsg.richTextBox.Height = 13 * rowCount + 13;
            // The 60 minimum applies only to button placement; the text box keeps its computed
            // height, for example 39.
            if (height < 60) height = 60;
            frmmsg.button1.Top = frmmsg.richTextBox.Top + height + 10;
            frmmsg.button2.Top = frmmsg.button1.Top;
            // The checkbox sits below the buttons, and the client height takes in its row when it is
            // shown.
            frmmsg.checkBox1.Top = frmmsg.button1.Top + 30;
            // The client height ends 6 pixels below the checkbox when it is shown, otherwise 6
            // below the buttons, which share one top.
            frmmsg.ClientSize = new Size(frmmsg.ClientSize.Width, (showCheckBox ? frmmsg.checkBox1.Bottom : frmmsg.button2.Top + frmmsg.button1.Height) + 6);

            // Centres the picture vertically against the text box, but never above 12 pixels from
            // the top.
            height = (frmmsg.richTextBox.Height - frmmsg.pictureBox.Height) / 2 + frmmsg.richTextBox.Top;
            if (height < 12) height = 12;
            frmmsg.pictureBox.Top = height;

            //Breite der Richtextbox berechnen
            string Text = HTMLText.Replace("<br>", "\n");
            Text = Text.Replace("</br>", "");
            Text = Text.Replace("<b>", "");
            Text = Text.Replace("</b>", "");
            Text = Text.Replace("<i>", "");
            Text = Text.Replace("</i>", "");
            Text = Text.Replace("<u>", "");
            Text = Text.Replace("</u>", "");
            Font f = new Font("Tahoma", 8.0f);
            Size s = TextRenderer.MeasureText(Text, f);
            // The font is used only for measuring, so it is disposed at once.
            f.Dispose();
            frmmsg.richTextBox.Width = s.Width + 20;

            //Breite der Form berechnen
            int x = frmmsg.richTextBox.Left + s.Width + 40;
            if (x < 200) x = 200;
            frmmsg.ClientSize = new Size(x, frmmsg.ClientSize.Height);
            // Both buttons are right-aligned with 6-pixel gaps; this overrides the shifts made in
            // the no-icon case.
            frmmsg.button2.Left = x - frmmsg.button2.Width - 6;
            frmmsg.button1.Left = frmmsg.button2.Left - frmmsg.button1.Width - 6;
            frmmsg.Text = Caption;

            frmmsg.TopMost = true;
            frmmsg.TopLevel = true;
            // ShowDialog blocks here; the checkbox state and DialogResult are read before the form
            // is disposed.
            frmmsg.ShowDialog();
            check = frmmsg.checkBox1.Checked;
            DialogResult result = frmmsg.DialogResult;
            frmmsg.Dispose();
            return result;
        }
    }
}
