// Stand-in for the ImageViewer ActiveX control, which is a Windows COM component; there is no COM
// here. It is not the control: it answers the _DImageViewer calls that the example makes, by the
// DispId that IDispatch::Invoke would receive, with System.Drawing, and any other call throws
// NotSupportedException, since that work needs the real control.
namespace SCRIBBLELib {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.InteropServices;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    /// <summary>
    /// new ImageViewer().GetTransparentProxy() casts to _DImageViewer.
    /// </summary>
    public class ImageViewer : RealProxy {
        static private Dictionary<string, ImageFormat> fileTypes = new Dictionary<string, ImageFormat> {
            { "bmp", ImageFormat.Bmp }, { "gif", ImageFormat.Gif }, { "jpg", ImageFormat.Jpeg },
            { "png", ImageFormat.Png }, { "tif", ImageFormat.Tiff },
        };
        private Bitmap page;
        private short totalPage;

        public ImageViewer() : base(typeof(_DImageViewer)) {
        }

        public override IMessage Invoke(IMessage msg) {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            DispIdAttribute dispId = (DispIdAttribute)Attribute.GetCustomAttribute(call.MethodBase, typeof(DispIdAttribute));
            object[] args = call.Args;
            object result;
            switch (dispId.Value) {
                case 91:
                    result = LoadMultiPage((string)args[0], (short)args[1]);
                    break;
                case 92:
                    result = totalPage;
                    break;
                case 202:
                    // ROTATE_TYPE's values are those of RotateFlipType's clockwise turns.
                    page?.RotateFlip((RotateFlipType)(ROTATE_TYPE)args[0]);
                    result = null;
                    break;
                case 84:
                    result = Save((string)args[0], (string)args[1]);
                    break;
                default:
                    return new ReturnMessage(new NotSupportedException(call.MethodName + " needs the real ImageViewer control."), call);
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }

        // iPage counts from 1; a file that can't be read, or has no such page, answers 0.
        private short LoadMultiPage(string strFileName, short iPage) {
            try {
                using (Image image = Image.FromFile(strFileName)) {
                    FrameDimension pages = new FrameDimension(image.FrameDimensionsList[0]);
                    short count = (short)image.GetFrameCount(pages);
                    image.SelectActiveFrame(pages, iPage - 1);
                    Bitmap loaded = new Bitmap(image);
                    page?.Dispose();
                    page = loaded;
                    totalPage = count;
                    return 1;
                }
            }
            catch (Exception) {
                return 0;
            }
        }

        private short Save(string strFileName, string strFileType) {
            ImageFormat format;
            if (page == null || !fileTypes.TryGetValue(strFileType.ToLower(), out format)) {
                return 0;
            }
            page.Save(strFileName + "." + strFileType, format);
            return 1;
        }
    }
}
