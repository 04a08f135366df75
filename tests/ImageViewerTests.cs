/*
 * Writes a 40 by 20 bitmap to a temp file, loads it through the _DImageViewer proxy, turns it a
 * quarter clockwise, saves it as PNG and checks that it reads back as 20 by 40.
 */
namespace SCRIBBLELib.Tests {
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using Xunit;

    public class ImageViewerTests {
        [Fact]
        public void LoadRotateAndSaveTurnsThePage() {
            string name = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (Bitmap image = new Bitmap(40, 20)) {
                image.Save(name + ".bmp", ImageFormat.Bmp);
            }
            _DImageViewer viewer = (_DImageViewer)new ImageViewer().GetTransparentProxy();

            Assert.Equal(1, viewer.LoadMultiPage(name + ".bmp", 1));
            viewer.RotateMultiPage(ROTATE_TYPE.MRotate90FlipNone);
            // Save gets the name without an extension and appends a dot and the type, so the file
            // written is name plus ".png".
            Assert.Equal(1, viewer.Save(name, "png"));

            using (Image saved = Image.FromFile(name + ".png")) {
                Assert.Equal(new Size(20, 40), saved.Size);
            }
        }
    }
}
