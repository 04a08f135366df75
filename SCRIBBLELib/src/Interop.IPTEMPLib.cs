/*
 * Declares a late-bound COM dispatch interface for an image viewer control, plus the rotation enum
 * that two of its calls take. The members have no bodies. The runtime turns each call into an
 * IDispatch::Invoke with that member's DispId. It packs the .NET arguments into VARIANTs: string
 * as BSTR, short as VT_I2, int as VT_I4, bool as VARIANT_BOOL and double as VT_R8. It then
 * converts the result back. Calls that only take values and return nothing, such as the
 * BarCodeWriterSet calls, can affect later calls like BarCodeWriterSave only through state kept
 * inside the same control instance, so they have to run first. A failing HRESULT from Invoke
 * reaches the caller as an exception, while the short and bool results are passed back unchanged
 * for the caller to check.
 */
namespace SCRIBBLELib {
    using System;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Calls on this interface go through IDispatch::Invoke by DispId rather than by vtable slot.
    /// The DispId values must match the control's type library, while the order of members here
    /// does not affect dispatch.
    /// </summary>
    [Guid("C9460281-3EED-11D0-A647-00A0C91EF7B9")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DImageViewer {
        [DispId(83)]
        void Rotate90();
        /// <summary>
        /// Both names travel as BSTRs, so a null C# string reaches the control as a null BSTR
        /// rather than an empty one. The short result comes back as the control returned it, with
        /// no conversion into an exception.
        /// </summary>
        [DispId(84)]
        short Save([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);
        /// <summary>
        /// Scroll positions are VT_I2, so they stay within -32768 to 32767. SetScrollBarPos takes x
        /// then y, the same horizontal-then-vertical order as these two getters, so their results
        /// can be passed straight back to restore a position.
        /// </summary>
        [DispId(85)]
        short GetHorzScrollBarPos();
        [DispId(86)]
        short GetVertScrollBarPos();
        [DispId(87)]
        void SetScrollBarPos(short x, short y);
        [DispId(88)]
        short PrintImage(bool bShow);
        /// <summary>
        /// OLE_COLOR is only an alias on a 32-bit unsigned value and does not change marshaling. In
        /// the standard OLE_COLOR layout red is the low byte, then green, then blue, so red is
        /// 0x000000FF and RGB(255,128,0) is 0x000080FF, which is 33023.
        /// </summary>
        [DispId(89)]
        void SetBackgroundColor([ComAliasName("stdole.OLE_COLOR")] uint bgColor);
        [DispId(90)]
        void Redraw();
        /// <summary>
        /// The page number and the count from GetTotalPage are both shorts, so neither can exceed
        /// 32767.
        /// </summary>
        [DispId(91)]
        short LoadMultiPage([MarshalAs(UnmanagedType.BStr)] string strFileName, short iPage);
        [DispId(92)]
        short GetTotalPage();
        /// <summary>
        /// The requested width and height are shorts, so sizes above 32767 cannot be expressed
        /// through this call.
        /// </summary>
        [DispId(93)]
        short SaveBySize([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iUserWidth, short iUserHeight);
        [DispId(94)]
        void Rotate180();
        /// <summary>
        /// The StdPicture comes back as an interface pointer wrapped in a runtime-callable wrapper.
        /// That wrapper holds a COM reference until it is collected or passed to
        /// Marshal.ReleaseComObject. ImportFromPictureBox takes the same type, so a picture from
        /// one control can be handed to another.
        /// </summary>
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture Copy2PictureBox();
        /// <summary>
        /// The bitmap handle comes back as a plain 32-bit int. DeleteBitmapHandle,
        /// DrawImageHBITMAP, Crop2HBITMAP, BarCodeWriterSaveHBITMAP and QRWriterSaveHBITMAP all use
        /// this same int form.
        /// </summary>
        [DispId(96)]
        int Copy2HBITMAP();
        [DispId(97)]
        bool Copy2Clipboard();
        [DispId(98)]
        short PrintImage2Printer([MarshalAs(UnmanagedType.BStr)] string strPrintName);
        /// <summary>
        /// AddTIF, GetTIFCount, GetTIFFileName, RemoveTIF and RemoveAllTIF pass only names, short
        /// indexes and results. Any list they build therefore lives inside the control and persists
        /// between calls on the same instance.
        /// </summary>
        [DispId(99)]
        bool AddTIF([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(100)]
        bool SaveTIF([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(101)]
        short GetTIFCount();
        [DispId(102)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTIFFileName(short iIndex);
        [DispId(103)]
        bool RemoveTIF(short iIndex);
        [DispId(104)]
        void RemoveAllTIF();
        [DispId(105)]
        short Image2PDF([MarshalAs(UnmanagedType.BStr)] string strSourceFile, [MarshalAs(UnmanagedType.BStr)] string strPDFFile);
        [DispId(106)]
        void Rotate270();
        [DispId(107)]
        void Rotate(short iValue);
        [DispId(108)]
        bool PasteFromClipboard();
        /// <summary>
        /// The brush style is a short, and the two colors use the OLE_COLOR packing described for
        /// SetBackgroundColor.
        /// </summary>
        [DispId(109)]
        void SetHashBrushValue(short iBrushStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        [DispId(110)]
        void SetOutlineTextBackColor([ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        [DispId(111)]
        void SetOutlineTextBorderColor([ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [DispId(112)]
        void SetTextureBrushImage([MarshalAs(UnmanagedType.BStr)] string strImage);
        /// <summary>
        /// An object marshaled as IUnknown reaches the control as a bare IUnknown pointer (a
        /// COM-callable wrapper for a managed object). The control must query it for whatever
        /// interface it actually uses.
        /// </summary>
        [DispId(113)]
        bool ReadBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);
        [DispId(114)]
        bool WriteBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);
        [DispId(115)]
        void ImportFromPictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);
        [DispId(116)]
        void AddBorder(short iBorderWidth, [ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [DispId(117)]
        void AddGradientBorder(short iBorderWidth, [ComAliasName("stdole.OLE_COLOR")] uint clrColor1, [ComAliasName("stdole.OLE_COLOR")] uint clrColor2, short iGradientMode);
        /// <summary>
        /// Position and alpha are shorts here, and clrTranColor is a packed OLE_COLOR. DrawImageEx
        /// adds a short width, height and interpolation mode to the same shape.
        /// </summary>
        [DispId(118)]
        void DrawImage(short iXPos, short iYPos, [MarshalAs(UnmanagedType.BStr)] string strImageFile, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        [DispId(119)]
        short GetExifTagsCount();
        [DispId(120)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExifTagsName(short index);
        [DispId(121)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExifTagsValue(short index);
        [DispId(122)]
        void InvertColor();
        [DispId(123)]
        bool SetExifStringValue([MarshalAs(UnmanagedType.BStr)] string strTagName, [MarshalAs(UnmanagedType.BStr)] string strValue);
        /// <summary>
        /// The color channels are passed as three separate shorts, not as one packed OLE_COLOR. A
        /// color held as 0x000080FF must first be split into red 255, green 128 and blue 0.
        /// </summary>
        [DispId(124)]
        void Brightness(short iRed, short iGreen, short iBlue);
        [DispId(125)]
        void Contrast(short iValue);
        [DispId(126)]
        void Saturation(short iValue);
        [DispId(127)]
        void Hue(short iRed, short iGreen, short iBlue);
        /// <summary>
        /// Gamma is the only filter here that takes a VT_R8 double, so fractional values pass
        /// through without rounding to a short.
        /// </summary>
        [DispId(128)]
        void Gamma(double iValue);
        [DispId(129)]
        void Ligthness(short iRed, short iGreen, short iBlue);
        [DispId(130)]
        void DeSaturation();
        [DispId(131)]
        void Sharpen();
        [DispId(132)]
        void AntiNoise(short iValue);
        [DispId(133)]
        void Diffuse(short iValue);
        [DispId(134)]
        void Emboss(short iValue, short iDirection);
        [DispId(135)]
        void Mosaic(short iType, short iValue);
        [DispId(136)]
        void Monochrome(short iBrightness, [ComAliasName("stdole.OLE_COLOR")] uint clrColor1, [ComAliasName("stdole.OLE_COLOR")] uint clrColor2);
        [DispId(137)]
        void FocalBW(short iRadius1, short iRadius2, short iX, short iY);
        [DispId(138)]
        void SharpenEdge(short iValue);
        [DispId(139)]
        void Twirl(short iDegress);
        [DispId(140)]
        void Noise(short iValue, short iType);
        /// <summary>
        /// Each call passes one short code and returns nothing, so its effect shows only in the
        /// control's own scroll state.
        /// </summary>
        [DispId(141)]
        void VScroll(short iSBCode);
        [DispId(142)]
        void HScroll(short iSBCode);
        /// <summary>
        /// Thumbnail width and height are shorts, and the background is an OLE_COLOR, unlike the
        /// three-short color form used by RotateAt.
        /// </summary>
        [DispId(143)]
        short CreateThumbnail([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iThumbnailWidth, short iThumbnailHeight, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        [DispId(144)]
        bool LoadFromStream([MarshalAs(UnmanagedType.IUnknown)] object pStream);
        [DispId(145)]
        bool LoadImageFromURL([MarshalAs(UnmanagedType.BStr)] string strURL, short iPageNo);
        [DispId(146)]
        void ZoomIn();
        [DispId(147)]
        void ZoomOut();
        /// <summary>
        /// The four ref ints are sent by reference (VT_BYREF with VT_I4) and the control's values
        /// are copied back into the variables after Invoke. C# requires the variables to be
        /// assigned before the call. The same left, top, width, height order is used by
        /// DrawSelectionRect, OCRSetRect and BarCodeReadByZone.
        /// </summary>
        [DispId(148)]
        void GetSelectionRect(ref int iLeft, ref int iTop, ref int iWidth, ref int iHeight);
        [DispId(149)]
        bool Crop();
        [DispId(150)]
        short Crop2ImageFile([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);
        [DispId(151)]
        int Crop2HBITMAP();
        [DispId(152)]
        bool Crop2Clipboard();
        [DispId(153)]
        bool TIFDeletePage([MarshalAs(UnmanagedType.BStr)] string strFileName, short iPageNo);
        /// <summary>
        /// All three file names are separate BSTRs. The bool result is the only feedback returned
        /// to the caller.
        /// </summary>
        [DispId(154)]
        bool TIFMerge([MarshalAs(UnmanagedType.BStr)] string strTIFFile1, [MarshalAs(UnmanagedType.BStr)] string strTIFFile2, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile);
        [DispId(155)]
        bool TIFSplit([MarshalAs(UnmanagedType.BStr)] string strSourceTIFFile, short iStartFromPageNo, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile1, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile2);
        [DispId(156)]
        bool TIFAddPage([MarshalAs(UnmanagedType.BStr)] string strSourceTIFFile, short iInsertAtPageNo, [MarshalAs(UnmanagedType.BStr)] string strAppendTIFFile);
        [DispId(157)]
        bool TIFSwap([MarshalAs(UnmanagedType.BStr)] string strSourceTIFFile, short iPage1, short iPage2);
        [DispId(158)]
        void ResetDefaultImage(bool bReDraw);
        [DispId(159)]
        bool BackupCurrentImage();
        [DispId(160)]
        void ClearSelectionRect();
        [DispId(161)]
        void DrawSelectionRect(int iLeft, int iTop, int iWidth, int iHeight);
        /// <summary>
        /// UnmanagedType.Struct sends the object as a VARIANT. A byte[] becomes a SAFEARRAY of
        /// VT_UI1, and a null reference becomes VT_EMPTY.
        /// </summary>
        [DispId(162)]
        bool LoadFromByteArray([MarshalAs(UnmanagedType.Struct)] object pBuffer);
        [DispId(163)]
        double GetScaleX();
        [DispId(164)]
        double GetScaleY();
        /// <summary>
        /// The character getters take an int index and return int values, the same type as the
        /// count. Because left and right are separate edges, a width is derived as right minus
        /// left, for example 52 − 40 = 12.
        /// </summary>
        [DispId(165)]
        int OCRGetRecognizedCharBottom(int iCharIndex);
        [DispId(166)]
        int OCRGetRecognizedCharCode(int iCharIndex);
        [DispId(167)]
        int OCRGetRecognizedCharConfidence(int iCharIndex);
        [DispId(168)]
        int OCRGetRecognizedCharCount();
        [DispId(169)]
        int OCRGetRecognizedCharLeft(int iCharIndex);
        [DispId(170)]
        int OCRGetRecognizedCharLine(int iCharIndex);
        [DispId(171)]
        int OCRGetRecognizedCharRight(int iCharIndex);
        [DispId(172)]
        int OCRGetRecognizedCharSpaces(int iCharIndex);
        [DispId(173)]
        int OCRGetRecognizedCharTop(int iCharIndex);
        [DispId(174)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OCRGetRecognizedText();
        [DispId(175)]
        bool OCRIsRecognizing();
        [DispId(176)]
        bool OCRSaveRecognizedText([MarshalAs(UnmanagedType.BStr)] string strTextFile);
        /// <summary>
        /// OCRSetRect takes the same left, top, width, height order as GetSelectionRect returns, so
        /// a user selection can be handed over without converting it.
        /// </summary>
        [DispId(177)]
        void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);
        /// <summary>
        /// OCRStartScan returns a short, and OCRIsRecognizing and OCRStopScan take no arguments.
        /// Progress and cancellation therefore go through state the control holds between these
        /// calls.
        /// </summary>
        [DispId(178)]
        short OCRStartScan(short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(179)]
        void OCRStopScan();
        [DispId(180)]
        void ConvertTo16bppRGB555();
        [DispId(181)]
        short OCR2SearchableMultipagePDF([MarshalAs(UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(182)]
        short OCR2SearchablePDF([MarshalAs(UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(183)]
        void ConvertTo16bppRGB565();
        [DispId(184)]
        void ConvertTo1bpp();
        [DispId(185)]
        void ConvertTo24bpp();
        [DispId(186)]
        void ConvertTo32bpp();
        [DispId(187)]
        void ConvertTo32bppARGB();
        [DispId(188)]
        void ConvertTo4bpp();
        [DispId(189)]
        void ConvertTo8bpp();
        [DispId(190)]
        void ConvertTo8bppGrayScale();
        /// <summary>
        /// The page number and bit depth are both shorts, and the file type travels as a BSTR, as
        /// in Save.
        /// </summary>
        [DispId(191)]
        short ExportTIF([MarshalAs(UnmanagedType.BStr)] string strInputFile, [MarshalAs(UnmanagedType.BStr)] string strOutputFile, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iPageNo, short iBpp);
        [DispId(192)]
        void Median(short iSize);
        [DispId(193)]
        void Blur();
        [DispId(194)]
        void DrawPageOnly(short iPage);
        [DispId(195)]
        void ClearDrawPageOnly();
        /// <summary>
        /// The type, value and score getters each take a short index, so a zone or full-page read
        /// must run first on the same instance for the getters to have anything to report.
        /// </summary>
        [DispId(196)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeGetType(short iIndex);
        [DispId(197)]
        short BarCodeReadFullPage();
        [DispId(198)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeGetValue(short iIndex);
        [DispId(199)]
        short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight);
        [DispId(200)]
        short BarCodeGetScore(short iIndex);
        [DispId(201)]
        void ClearRotateMultiPageOnly();
        /// <summary>
        /// ROTATE_TYPE has int as its underlying type, so the value is sent as VT_I4. A cast such
        /// as (ROTATE_TYPE)4 still compiles and reaches the control unchanged.
        /// </summary>
        [DispId(202)]
        void RotateMultiPage(ROTATE_TYPE iRotateType);
        [DispId(203)]
        void RotateMultiPageOnly(short iPage, ROTATE_TYPE iRotateType);
        [DispId(204)]
        short TIFGetCompressionInfo([MarshalAs(UnmanagedType.BStr)] string strSourceTIF);
        /// <summary>
        /// The whole file list goes as one BSTR, and the separator as a second BSTR, so the caller
        /// joins the paths into one string with the same separator it passes.
        /// </summary>
        [DispId(205)]
        short TIFMergeMultiFiles([MarshalAs(UnmanagedType.BStr)] string strTIFFFileList, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile, [MarshalAs(UnmanagedType.BStr)] string strDelimit);
        /// <summary>
        /// The angle is a double, while the background color is three separate shorts. A packed
        /// OLE_COLOR 0x000080FF splits into red 255, green 128 and blue 0.
        /// </summary>
        [DispId(206)]
        void RotateAt(double iAngle, short iBgRedColor, short iBgGreenColor, short iBgBlueColor);
        [DispId(207)]
        bool TIFExportPages([MarshalAs(UnmanagedType.BStr)] string strSourceTIF, short iStartPage, short iEndPage, [MarshalAs(UnmanagedType.BStr)] string strOutputDir);
        [DispId(208)]
        void ClearDrawArc();
        [DispId(209)]
        void ClearDrawBezier();
        [DispId(210)]
        void ClearDrawEllipse();
        [DispId(211)]
        void ClearDrawFillEllipse();
        [DispId(212)]
        void ClearDrawFillPie();
        [DispId(213)]
        void ClearDrawFillRectangle();
        [DispId(214)]
        void ClearDrawLine();
        [DispId(215)]
        void ClearDrawPie();
        [DispId(216)]
        void ClearDrawRectangle();
        [DispId(217)]
        void ClearDrawTexturedLine();
        /// <summary>
        /// The drawing calls share one shape: int coordinates, a short pen width and dash style, a
        /// packed OLE_COLOR, a short alpha and a bool anti-alias flag. Each shape kind has its own
        /// ClearDraw call that takes no arguments.
        /// </summary>
        [DispId(218)]
        void DrawArc(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, double iStartAngle, double iSweepAngle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(219)]
        void DrawBezier(int iLeft1, int iTop1, int iLeft2, int iTop2, int iLeft3, int iTop3, int iLeft4, int iTop4, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(220)]
        void DrawEllipse(int iX, int iY, int iWidth, int iHeight, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(221)]
        void DrawFillEllipse(int iX, int iY, int iWidth, int iHeight, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(222)]
        void DrawFillPie(int iLeft, int iTop, int iWidth, int iHeight, double iStartAngle, double iSweepAngle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(223)]
        void DrawFillRectangle(int iLeft, int iTop, int iWidth, int iHeight, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(224)]
        void DrawImageEx(short iXPos, short iYPos, short iWidth, short iHeight, [MarshalAs(UnmanagedType.BStr)] string strImageFile, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue, short iInterpolationMode);
        [DispId(225)]
        void DrawLine(int iLeft1, int iTop1, int iLeft2, int iTop2, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(226)]
        void DrawPie(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, double iStartAngle, double iSweepAngle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(227)]
        void DrawRectangle(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(228)]
        void DrawTexturedLine(int iLeft1, int iTop1, int iLeft2, int iTop2, short iPenWidth, short iDashStyle, [MarshalAs(UnmanagedType.BStr)] string strTextureFilePath, short iAlpha, bool bAntiAlias);
        [DispId(229)]
        void OCRScanTextAsync(bool bAsync);
        [DispId(230)]
        void DrawText(short iXPos, short iYPos, [MarshalAs(UnmanagedType.BStr)] string strText, bool bAntiAlias);
        [DispId(231)]
        void DrawTextAlignment(short iAlignment);
        /// <summary>
        /// The confidence is returned as a double, and BlankPageIsBlank takes a double of the same
        /// type, so a value read from one can be passed to the other.
        /// </summary>
        [DispId(232)]
        double BlankPageGetConfidence();
        [DispId(233)]
        bool BlankPageIsBlank(double iConfidence);
        /// <summary>
        /// The handle is the same 32-bit int form returned by the Copy2HBITMAP family and taken by
        /// DrawImageHBITMAP.
        /// </summary>
        [DispId(234)]
        void DeleteBitmapHandle(int iBitmapHandle);
        [DispId(235)]
        void DrawImageHBITMAP(short iXPos, short iYPos, int hBitmapHandle, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        [DispId(236)]
        void BarCodeWriterFitToRect(bool bFit);
        [DispId(237)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string BarCodeWriterGetErrorMessage();
        /// <summary>
        /// The BarCodeWriter setters return nothing. Their values matter only to later calls such
        /// as BarCodeWriterPreview, BarCodeWriterSave and BarCodeWriterSaveHBITMAP on the same
        /// instance, and any error text is read afterwards through BarCodeWriterGetErrorMessage.
        /// </summary>
        [DispId(238)]
        void BarCodeWriterLeftTopPos(int iLeft, int iTop);
        [DispId(239)]
        short BarCodeWriterPreview();
        [DispId(240)]
        short BarCodeWriterSave([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);
        [DispId(241)]
        int BarCodeWriterSaveHBITMAP();
        [DispId(242)]
        void BarCodeWriterSetFontSize(short iFontSize);
        [DispId(243)]
        void BarCodeWriterSetHeight(int iHeight);
        [DispId(244)]
        void BarCodeWriterSetOutputArea(int iWidth, int iHeight);
        [DispId(245)]
        void BarCodeWriterSetStandard(short iIndex);
        [DispId(246)]
        void BarCodeWriterSetValue([MarshalAs(UnmanagedType.BStr)] string strValue);
        [DispId(247)]
        void BarCodeWriterShowCheckDigit(bool bShow);
        [DispId(248)]
        void BarCodeWriterShowText(bool bShow);
        /// <summary>
        /// The elapse value is an int, while frame indexes and the page count are shorts. Tag
        /// indexes and sub-item indexes are ints, matching the counts returned by DICOMGetTagsCount
        /// and DICOMGetTagsSubItemCount.
        /// </summary>
        [DispId(249)]
        bool DICOMDisplayAllFrame(int iElapse);
        [DispId(250)]
        bool DICOMDisplayAllFrameStartFrom(short iStartFrameIndex, int iElapse);
        [DispId(251)]
        bool DICOMDisplayFrame(short iFrameIndex);
        [DispId(252)]
        int DICOMGetTagsCount();
        [DispId(253)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DICOMGetTagsName(int iIndex);
        [DispId(254)]
        int DICOMGetTagsSubItemCount(int iIndex);
        [DispId(255)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DICOMGetTagsSubItemName(int iIndex, int iSubItemIndex);
        [DispId(256)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DICOMGetTagsSubItemValue(int iIndex, int iSubItemIndex);
        [DispId(257)]
        short DICOMGetTotalPage();
        [DispId(258)]
        bool DICOMLoadImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(259)]
        void OCR2SearchablePDFStop();
        [DispId(260)]
        short PSDGetLayerCount();
        [DispId(261)]
        bool PSDShowLayerImage(short iIndex);
        [DispId(262)]
        short PSDGetLayerHeight(short iIndex);
        [DispId(263)]
        short PSDGetLayerLeft(short iIndex);
        [DispId(264)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string PSDGetLayerName(short iIndex);
        [DispId(265)]
        short PSDGetLayerOpacity(short iIndex);
        [DispId(266)]
        short PSDGetLayerTop(short iIndex);
        [DispId(267)]
        short PSDGetLayerWidth(short iIndex);
        /// <summary>
        /// Fifteen arguments are packed into one Invoke. The background and foreground colors go as
        /// six separate shorts, not as OLE_COLORs, and the column and row are ints.
        /// </summary>
        [DispId(268)]
        bool DocxAddChar(short iPageNo, [MarshalAs(UnmanagedType.BStr)] string strChar, int iCol, int iRow, [MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iBgColorR, short iBgColorG, short iBgColorB, short iFgColorR, short iFgColorG, short iFgColorB, bool bBold, bool bItalic, bool bUnderline);
        [DispId(269)]
        bool DocxAddImage([MarshalAs(UnmanagedType.BStr)] string strImageFile);
        [DispId(270)]
        bool DocxCreateFile([MarshalAs(UnmanagedType.BStr)] string strDocxFile);
        [DispId(271)]
        bool DocxPDF2Docx([MarshalAs(UnmanagedType.BStr)] string strSourceImage, [MarshalAs(UnmanagedType.BStr)] string strOutputDocx);
        [DispId(272)]
        bool DocxTIFF2Docx([MarshalAs(UnmanagedType.BStr)] string strSourceImage, [MarshalAs(UnmanagedType.BStr)] string strOutputDocx);
        [DispId(273)]
        void PDFEditMerge([MarshalAs(UnmanagedType.BStr)] string strSource1File, [MarshalAs(UnmanagedType.BStr)] string strSource2File, [MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [DispId(274)]
        void PDFEditAddPage([MarshalAs(UnmanagedType.BStr)] string strSourceFile, short iPageInsert, [MarshalAs(UnmanagedType.BStr)] string strAppendFile, [MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        [DispId(275)]
        void PDFEditDeletePage([MarshalAs(UnmanagedType.BStr)] string strSourceFile, short iPage);
        [DispId(276)]
        void PDFEditSplit([MarshalAs(UnmanagedType.BStr)] string strSourceFile, short iStartFromPageNo, [MarshalAs(UnmanagedType.BStr)] string strOutputFile1, [MarshalAs(UnmanagedType.BStr)] string strOutputFile2);
        /// <summary>
        /// Unlike the left, top, width, height calls, this one takes right and bottom edges. A
        /// rectangle from GetSelectionRect needs right = left + width, so left 10 and width 100
        /// give right 110.
        /// </summary>
        [DispId(277)]
        void PDFEditCrop([MarshalAs(UnmanagedType.BStr)] string strSourceFile, int iLeft, int iTop, int iRight, int iBottom, [MarshalAs(UnmanagedType.BStr)] string strOutputFile);
        /// <summary>
        /// Width and height are returned through ref ints, copied back after Invoke just as in
        /// GetSelectionRect.
        /// </summary>
        [DispId(278)]
        void PDFEditGetFileInfo([MarshalAs(UnmanagedType.BStr)] string strSourceFile, ref int iWidth, ref int iHeight);
        [DispId(279)]
        short QRBarcodeReadFullPage();
        [DispId(280)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string QRBarcodeGetValue();
        /// <summary>
        /// The handle result uses the same int form as the other HBITMAP calls. The QRWriterSave
        /// call below takes the same encoding arguments plus a file name and type.
        /// </summary>
        [DispId(281)]
        int QRWriterSaveHBITMAP([MarshalAs(UnmanagedType.BStr)] string strValue, int ieccLevel, int iVersion, int iBorderWidth, [ComAliasName("stdole.OLE_COLOR")] uint clrFg, [ComAliasName("stdole.OLE_COLOR")] uint clrBg, double iScale);
        [DispId(282)]
        void QRWriterSave([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, [MarshalAs(UnmanagedType.BStr)] string strValue, int ieccLevel, int iVersion, int iBorderWidth, [ComAliasName("stdole.OLE_COLOR")] uint clrFg, [ComAliasName("stdole.OLE_COLOR")] uint clrBg, double iScale);
    }
    /// <summary>
    /// Page rotations that RotateMultiPage and RotateMultiPageOnly take: clockwise by 90, 180 and
    /// 270 degrees.
    /// </summary>
    public enum ROTATE_TYPE {
        /// <summary>
        /// No member has the value 0, so default(ROTATE_TYPE) matches none of the declared
        /// rotations.
        /// </summary>
        MRotate90FlipNone = 1,
        MRotate180FlipNone = 2,
        MRotate270FlipNone = 3,
    }
}
