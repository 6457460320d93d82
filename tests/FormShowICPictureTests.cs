/*
 * Checks that ReflashPicture shows the library picture for a chip name and clears the display for
 * null or an unknown name, using one shipped picture and one made by the test.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChipSelectionTool.Tests
{
    /// <summary>
    /// The window reads the library beside the program, Application.StartupPath. Under a test
    /// host that is the host's folder, so the library shipped to the test output is put there for
    /// the test's time, with one picture of the test's own in a subfolder.
    /// </summary>
    public class FormShowICPictureTests : IDisposable
    {
        readonly string library = Path.Combine(Application.StartupPath, "FilesPack", "引脚图库");
        readonly string created;

        public FormShowICPictureTests()
        {
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FilesPack", "引脚图库");
            // If the library already exists under the host, only the test subfolder is deleted
            // afterwards; otherwise the whole FilesPack folder is created here and deleted in
            // Dispose.
            created = Directory.Exists(library) ? Path.Combine(library, "test") : Path.Combine(Application.StartupPath, "FilesPack");
            Directory.CreateDirectory(Path.Combine(library, "test"));
            foreach (string png in Directory.GetFiles(shipped, "*.png"))
            {
                string target = Path.Combine(library, Path.GetFileName(png));
                // File.Copy without overwrite throws on an existing file, so pictures already in
                // place are left as they are.
                if (!File.Exists(target))
                {
                    File.Copy(png, target);
                }
            }
            // A 7 by 3 image differs from the shipped 16 by 16 one, so the size shows which
            // picture is displayed.
            using (var image = new Bitmap(7, 3))
            {
                image.Save(Path.Combine(library, "test", "TESTCHIP.png"), ImageFormat.Png);
            }
        }

        public void Dispose()
        {
            Directory.Delete(created, true);
        }

        static FormShowICPicture Open()
        {
            var form = new FormShowICPicture();
            form.Show();
            return form;
        }

        static PictureBox Display(Form form)
        {
            return (PictureBox)form.Controls.Find("pictureBoxICDisplay", true).Single();
        }

        [Fact]
        public void ShowsThePictureOfANameAndClearsOnNullOrAnUnknownName()
        {
            using (var form = Open())
            {
                form.ReflashPicture("CMS8S6990QFN24");
                Assert.Equal(new Size(16, 16), Display(form).Image.Size);
                form.ReflashPicture("TESTCHIP");
                // TESTCHIP exists only in the test subfolder, so this shows the lookup reaches
                // subfolders.
                Assert.Equal(new Size(7, 3), Display(form).Image.Size);
                form.ReflashPicture(null);
                Assert.Null(Display(form).Image);
                // A picture is shown first so that the empty display after an unknown name proves
                // the old picture was cleared.
                form.ReflashPicture("TESTCHIP");
                form.ReflashPicture("NOSUCHCHIP");
                Assert.Null(Display(form).Image);
            }
        }
    }
}
