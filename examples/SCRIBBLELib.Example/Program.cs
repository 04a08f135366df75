namespace SCRIBBLELib.Example {
    using System;

    /// <summary>
    /// Usage: SCRIBBLELib.Example.exe imageFile page outputName type
    /// Loads the page, prints the page count, turns the page clockwise by 90 degrees and saves it
    /// as outputName.type.
    /// </summary>
    class Program {
        static int Main(string[] args) {
            _DImageViewer viewer = (_DImageViewer)new ImageViewer().GetTransparentProxy();
            if (viewer.LoadMultiPage(args[0], short.Parse(args[1])) == 0) {
                Console.WriteLine("Cannot load page " + args[1] + " of " + args[0]);
                return 1;
            }
            Console.WriteLine("Pages: " + viewer.GetTotalPage());
            viewer.RotateMultiPage(ROTATE_TYPE.MRotate90FlipNone);
            if (viewer.Save(args[2], args[3]) == 0) {
                Console.WriteLine("Cannot save " + args[2] + "." + args[3]);
                return 1;
            }
            Console.WriteLine("Written: " + args[2] + "." + args[3]);
            return 0;
        }
    }
}
