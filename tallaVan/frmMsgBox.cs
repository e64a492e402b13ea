using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace tallaVan
{
    /// <summary>
    /// The dialog that cyviVo.Show fills, lays out and shows.
    /// </summary>
    partial class frmMsgBox : Form
    {
        /// <summary>
        /// Set by cyviVo.Show; a click on a button closes the dialog with its result.
        /// </summary>
        internal DialogResult button1result;
        internal DialogResult button2result;

        public frmMsgBox()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = button1result;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = button2result;
        }

        /// <summary>
        /// Turns the markup that cyviVo.Show put into the text box into formatting: &lt;b&gt;, &lt;i&gt; and
        /// &lt;u&gt; in either case switch bold, italic and underline on, their closing tags off, &lt;br&gt;
        /// starts a new line and &lt;/br&gt; is dropped. The text takes cyviVo.ForeColor unless it is empty.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (cyviVo.ForeColor != Color.Empty) richTextBox.ForeColor = cyviVo.ForeColor;

            string html = richTextBox.Text;
            string text = "";
            FontStyle style = FontStyle.Regular;
            // Start of each run of text in the plain text, with the style it is shown in.
            List<KeyValuePair<int, FontStyle>> runs = new List<KeyValuePair<int, FontStyle>>();
            int last = 0;
            foreach (Match m in Regex.Matches(html, "<(/?)(b|i|u|br)>", RegexOptions.IgnoreCase))
            {
                runs.Add(new KeyValuePair<int, FontStyle>(text.Length, style));
                text += html.Substring(last, m.Index - last);
                last = m.Index + m.Length;
                bool closing = m.Groups[1].Value == "/";
                string tag = m.Groups[2].Value.ToLower();
                if (tag == "br")
                {
                    if (!closing) text += "\n";
                    continue;
                }
                FontStyle flag = tag == "b" ? FontStyle.Bold : tag == "i" ? FontStyle.Italic : FontStyle.Underline;
                style = closing ? style & ~flag : style | flag;
            }
            runs.Add(new KeyValuePair<int, FontStyle>(text.Length, style));
            text += html.Substring(last);

            richTextBox.Text = text;
            for (int i = 0; i < runs.Count; i++)
            {
                int end = i + 1 < runs.Count ? runs[i + 1].Key : text.Length;
                if (end == runs[i].Key) continue;
                richTextBox.Select(runs[i].Key, end - runs[i].Key);
                richTextBox.SelectionFont = new Font(richTextBox.Font, runs[i].Value);
            }
            richTextBox.Select(0, 0);
        }
    }
}
