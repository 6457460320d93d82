/*
 * Lays out update notices as rows of labels and clickable links, stacked down the form from the
 * top left. GetUpdateInf walks three levels of nested data. Top-level values that are dictionaries
 * supply headings from their keys, and each heading holds an array of dictionaries. In those,
 * "title" becomes an indented label and "url" becomes a link. Clicking a link opens it only when
 * it parses as an absolute http or https address.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace ChipSelectionTool
{
    public partial class FormUpdateInf : Form
    {
        public FormUpdateInf()
        {
            InitializeComponent();
        }
        public void GetUpdateInf(Dictionary<string, object> intput_data)
        {
            // y only grows, by 25 per row, so every row lands below the last; x is 0 for headings
            // and 120 for items.
            int x = 0, y = 0;
            foreach (KeyValuePair<string, object> n1 in intput_data)
            {
                x = 0;
                // Values that are not a generic dictionary draw nothing but still take the blank
                // row added at the end of the loop.
                if (n1.Value.GetType().Name == "Dictionary`2")
                {
                    if (((Dictionary<string, object>)(n1.Value)).Count != 0)
                    {
                        foreach (KeyValuePair<string, object> n2 in ((Dictionary<string, object>)(n1.Value)))
                        {
                            x = 0;
                            Label label_1 = new Label();
                            label_1.Name = n2.Key;
                            label_1.Text = n2.Key;
                            label_1.Parent = this;
                            label_1.Width = 400;
                            label_1.Location = new Point(12 + x, 12 + y);
                            y = y + 25;
                            x = x + 120;
                            // Each heading's value must be an object[] whose entries are
                            // Dictionary<string, object>, or the casts throw.
                            foreach (object item in (object[])(n2.Value))
                            {
                                foreach (KeyValuePair<string, object> n3 in ((Dictionary<string, object>)(item)))
                                {
                                    if (n3.Key == "title")
                                    {
                                        Label label_2 = new Label();
                                        label_2.Name = n3.Value.ToString();
                                        label_2.Text = n3.Value.ToString();
                                        label_2.Parent = this;
                                        label_2.Width = 400;
                                        label_2.Location = new Point(12 + x, 12 + y);
                                    }
                                    else if (n3.Key == "url")
                                    {

                                        LinkLabel lbllink = new LinkLabel();
                                        lbllink.Name = n3.Value.ToString();
                                        lbllink.Text = n3.Value.ToString();
                                        lbllink.Parent = this;
                                        lbllink.LinkClicked += new LinkLabelLinkClickedEventHandler(lbllink_LinkClicked);
                                        lbllink.Location = new Point(12 + x, 12 + y);
                                        lbllink.Width = 500;
                                    }
                                    // Rows advance for every key, so an item with a title and a
                                    // url puts the link one row under its title. Any other key
                                    // leaves an empty row.
                                    y = y + 25;
                                }

                            }
                        }
                    }

                }
                y = y + 25;
            }

        }
        private void lbllink_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Dropped so that the opened page is not kept behind this form.
            TopMost = false;
            string intput = ((LinkLabel)sender).Text;
            try
            {
                Uri uri;
                // Other text, such as relative paths or other schemes, is ignored. Any failure
                // starting the handler is swallowed, so the click then does nothing.
                if (Uri.TryCreate(intput, UriKind.Absolute, out uri)
                    && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(uri.AbsoluteUri);
                }
            }
            catch
            {

            }
        }
    }
}
