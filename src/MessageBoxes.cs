using System;
using System.Drawing;
using System.Windows.Forms;

namespace De.BradeFen.ApoCDGUILib
{
    /// <summary>
    /// The modal form behind the message boxes below: an icon, the text, for InputBox a text field,
    /// and one button per answer. The first button is the accept button, the last the cancel button.
    /// </summary>
    internal class MeldungsBox : Form
    {
        internal TextBox eingabe;

        internal MeldungsBox(string text, string caption, Icon icon, string eingabeText, params (string Text, DialogResult Ergebnis)[] knoepfe)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            int links = 12;
            if (icon != null)
            {
                Controls.Add(new PictureBox { Image = icon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                links = 56;
            }
            Size textGroesse = TextRenderer.MeasureText(text, Font, new Size(440, 0), TextFormatFlags.WordBreak);
            Label label = new Label { Text = text, UseMnemonic = false, Location = new Point(links, 16), Size = new Size(444, Math.Max(textGroesse.Height + 4, 24)) };
            Controls.Add(label);
            int y = label.Bottom + 12;
            if (eingabeText != null)
            {
                eingabe = new TextBox { Text = eingabeText, Location = new Point(links, y), Width = 444 };
                Controls.Add(eingabe);
                y = eingabe.Bottom + 12;
            }
            int x = links + 444;
            for (int i = knoepfe.Length - 1; i >= 0; i--)
            {
                x -= 88;
                Button knopf = new Button { Text = knoepfe[i].Text, DialogResult = knoepfe[i].Ergebnis, Location = new Point(x, y), Size = new Size(82, 26) };
                Controls.Add(knopf);
                if (i == 0)
                {
                    AcceptButton = knopf;
                }
                if (i == knoepfe.Length - 1)
                {
                    CancelButton = knopf;
                }
            }
            ClientSize = new Size(links + 456, y + 38);
        }

        internal static DialogResult Zeige(IWin32Window owner, string text, string caption, Icon icon, params (string, DialogResult)[] knoepfe)
        {
            using (MeldungsBox box = new MeldungsBox(text, caption, icon, null, knoepfe))
            {
                return box.ShowDialog(owner);
            }
        }
    }

    /// <summary>
    /// Error box: the action cannot go on. One button "OK".
    /// </summary>
    public static class CancelMessageBox
    {
        public static DialogResult ShowBox(IWin32Window owner, string text, string caption)
        {
            return MeldungsBox.Zeige(owner, text, caption, SystemIcons.Error, ("OK", DialogResult.OK));
        }
    }

    /// <summary>
    /// Information box with one button "OK".
    /// </summary>
    public static class InfoMessageBox
    {
        public static DialogResult ShowBox(IWin32Window owner, string text, string caption)
        {
            return MeldungsBox.Zeige(owner, text, caption, SystemIcons.Information, ("OK", DialogResult.OK));
        }

        public static DialogResult ShowBox(IWin32Window owner, string text)
        {
            return ShowBox(owner, text, "Hinweis");
        }
    }

    /// <summary>
    /// Question with the buttons "Ja" (DialogResult.Yes) and "Nein" (DialogResult.No).
    /// </summary>
    public static class YesNoMessageBox
    {
        public static DialogResult ShowBox(IWin32Window owner, string text, string caption)
        {
            return MeldungsBox.Zeige(owner, text, caption, SystemIcons.Question, ("Ja", DialogResult.Yes), ("Nein", DialogResult.No));
        }
    }

    /// <summary>
    /// Warning with one button "Weiter": the action goes on.
    /// </summary>
    public static class ContinueMessageBox
    {
        public static DialogResult ShowBox(IWin32Window owner, string text, string caption)
        {
            return MeldungsBox.Zeige(owner, text, caption, SystemIcons.Warning, ("Weiter", DialogResult.OK));
        }
    }

    /// <summary>
    /// Asks for one line of text, filled in with defaultText. Returns the text after "OK", null
    /// after "Abbrechen".
    /// </summary>
    public static class InputBox
    {
        public static string ShowBox(IWin32Window owner, string prompt, string defaultText)
        {
            using (MeldungsBox box = new MeldungsBox(prompt, "Eingabe", null, defaultText, ("OK", DialogResult.OK), ("Abbrechen", DialogResult.Cancel)))
            {
                return box.ShowDialog(owner) == DialogResult.OK ? box.eingabe.Text : null;
            }
        }
    }
}
