using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Color = System.Drawing.Color;
using PixelFormat = System.Drawing.Imaging.PixelFormat;
using Size = System.Drawing.Size;

namespace GARRETRA.AMO.Images
{
    /// <summary>
    /// Provides the ability to programmatically retrieve any one of the Analytical Management Object (AMO) images from within this assembly's resources.
    /// </summary>
    /// <example>
    /// Code logic using one of the files contained within this assembly would most likely be composed as follows:
    /// 
    ///		private void ClassMethod() 
    /// {
    ///		Image img = null;
    ///		img = AMOImages.GetBitmap(AMOImages.AMOIMAGEID.Image);
    /// }
    /// </example>
    public class AMOImages
    {
        #region Static Operations

        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// This enumerated list contains all of the images that are available within this class library.
        /// </summary>
        public enum AMOIMAGEID
        {
            /// <summary>
            /// Values are not contiguous, and None (-1) is a real entry with its own resource in
            /// ImageToResMap. Any new value here needs a matching map entry. Without one, GetIcon
            /// and GetBitmap pass the Enum.IsDefined check and then throw
            /// InvalidOperationException.
            /// </summary>
            None = -1,

            Comment = 0,
            CommentNew = 1,
            Image = 2,
            MenuArrowDown = 3,
            Options = 4,
            Rss = 5,
            History = 6,
            EditData = 7,
            ValidateItem = 8,
            InsertRow = 9,
            DeleteRow = 10,
            FilterAndSort = 11,

            MiscExcelWorksheet = 1600,
            MiscCloseWindow = 1601,
            MiscCubeViewManager = 1602,
            MiscExportGARRETRAProgramFile = 1603,
            MiscSelectedElement = 1604,
            MiscRestoreContent = 1605,
            MiscRemoveDynamicLinks = 1606,
            MiscExpandAll = 1607,
            MiscCollapseAll = 1608,
            MiscChangePivotSource = 1609,
            HTMLFile = 1610,
            PDFFile = 1611,
            ZIPFile = 1612,
            ViewItem = 1613,
            SendMail = 1614,
            ForwardMail = 1615,
            Web = 1616,
            Save = 1617,
            Open = 1618,

            OLAPRolesManager = 2800,

            CubeActivateView = 3000,
            Information = 5400,

            Office2013_Overflow = 6300,
            Office2013_GARRETRAOpen = 6301,
            Office2013_Export = 6302,
            Office2013_NewCubeView = 6303,
            Office2013_CubeSlice = 6304,
            Office2013_Find = 6305,
            Office2013_Date = 6306,
            Office2013_FrequentActions = 6307,
            Office2013_Excel = 6308,
            Office2013_Powerpoint = 6309,
            Office2013_GARRETRAHelp = 6310,
            Office2013_Word = 6311,
            Sample1 = 6312,
            Sample2 = 6313,
            Sample3 = 6314,
            Sample4 = 6315
        }
        /// <summary>
        /// Pairs one enum value with the name of an embedded resource. The resource name's
        /// extension decides how the resource is loaded: ".ico" as an icon, ".bmp", ".gif", ".png"
        /// or ".jpg" as a bitmap.
        /// </summary>
        private class AMOIMAGETORESITEM
        {
            public AMOImages.AMOIMAGEID ImageID { get; set; }
            public string NameResId { get; set; }
            public AMOIMAGETORESITEM(AMOImages.AMOIMAGEID ImageID, string NameResId)
            {
                this.ImageID = ImageID;
                this.NameResId = NameResId;
            }
        }

        /// <summary>Map of AMO image enum to DLL image resource names</summary>
        private static AMOImages.AMOIMAGETORESITEM[] ImageToResMap =
        {
            new AMOImages.AMOIMAGETORESITEM( AMOImages.AMOIMAGEID.None, "None.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Comment, "Comment.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.CommentNew, "CommentNew.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Image, "Image.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MenuArrowDown, "MenuArrowDown.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Options, "Options.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Rss, "RSS.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.History, "History.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.EditData, "EditData.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.ValidateItem, "ValidateItem.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.InsertRow, "InsertRow.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.DeleteRow, "DeleteRow.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.FilterAndSort, "FilterAndSort.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscExcelWorksheet, "Misc_ExcelWorksheet.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscCloseWindow, "CloseWindow.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscCubeViewManager, "Misc_CubeViewManager.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscExportGARRETRAProgramFile, "Misc_ExportGARRETRAProgramFile.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscSelectedElement, "SelectionComponents.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscRestoreContent, "Misc_RestoreContent.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscRemoveDynamicLinks, "Misc_RemoveDynamicLinks.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscExpandAll, "Misc_ExpandAll.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscCollapseAll, "Misc_CollapseAll.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.MiscChangePivotSource, "Misc_ChangePivotSource.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.HTMLFile, "HTMLFile.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.PDFFile, "PDFFile.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.ZIPFile, "ZIPFile.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.ViewItem, "ViewItem.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.SendMail, "SendMail.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.ForwardMail, "ForwardMail.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Web, "Web.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Save, "Save.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Open, "Open.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.OLAPRolesManager, "OLAP_RolesManager.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.CubeActivateView, "Cube_ActivateView.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Information, "Information.ico" ),

            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_Overflow, "Office2013_Overflow.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_GARRETRAOpen, "Office2013_GARRETRAOpen.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_Export, "Office2013_Export.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_NewCubeView, "Office2013_NewCubeView.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_CubeSlice, "Office2013_CubeSlice.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_Find, "Office2013_Find.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_Date, "Office2013_Date.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_FrequentActions, "Office2013_FrequentActions.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_Excel, "Office2013_Excel.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_Powerpoint, "Office2013_Powerpoint.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_GARRETRAHelp, "Office2013_GARRETRAHelp.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Office2013_Word, "Office2013_Word.ico" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Sample1, "Sample1.png" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Sample2, "Sample2.png" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Sample3, "Sample3.png" ),
            new AMOImages.AMOIMAGETORESITEM( AMOIMAGEID.Sample4, "Sample4.png" )
        };

        /// <summary>A WPF ImageSource object that should be compatible with any WPF image control.</summary>
        /// <param name="image">An AMOIMAGEID enumerable that defines an icon within the library.</param>
        /// <param name="height">The desired height of the icon within the returned image source.</param>
        /// <param name="width">The desired width of the icon within the returned image source.</param>
        /// <returns>An ImageSource object containing the contents of the requested icon.</returns>
        public static ImageSource GetIconAsImageSource(AMOIMAGEID image, int height, int width)
        {
            BitmapSource DrawingImageSource = null;
            try
            {
                using (ImageList ico_ImageList = new ImageList())
                {
                    // ImageSize must be set before the image is added, so the list scales the icon
                    // to width x height.
                    ico_ImageList.ImageSize = new Size(width, height);
                    ico_ImageList.ColorDepth = ColorDepth.Depth32Bit;
                    // If GetIcon returns null, Add throws here. The catch below then makes this
                    // method return null.
                    ico_ImageList.Images.Add(AMOImages.GetIcon(image, width, height));

                    //Load an image onto a drawing context, convert the drawing context into a bitmap,
                    //and create an ImageSource out of the bitmap handle.
                    Bitmap DrawingImage = new Bitmap(ico_ImageList.Images[0]);
                    // GetHbitmap creates a GDI bitmap handle. CreateBitmapSourceFromHBitmap copies
                    // its pixels, so the handle is deleted right after.
                    IntPtr hBitmap = DrawingImage.GetHbitmap();
                    DrawingImageSource = Imaging.CreateBitmapSourceFromHBitmap(hBitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                    DeleteObject(hBitmap);
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"GetIconAsImageSource() - An exception occurred while attempting to create an ImageSource from an icon of a certain size sourced from within the image library. The icon's AMOIMAGEID={image.ToString()}.", ex);
            }
            return DrawingImageSource;
        }

        /// <summary>A WPF ImageSource object that should be compatible with any WPF image control.</summary>
        /// <param name="image">An AMOIMAGEID enumerable that defines a bitmap within the library.</param>
        /// <returns>An ImageSource object containing the contents of the requested bitmap.</returns>
        public static ImageSource GetBitmapAsImageSource(AMOIMAGEID image)
        {
            try
            {
                // A null result from GetBitmap is handled in ImageSourceFromBitmap, which then
                // returns null.
                return ImageSourceFromBitmap(AMOImages.GetBitmap(image));
            }
            catch (Exception ex)
            {
                Logger.Error($"GetBitmapAsImageSource() - An exception occurred while attempting to create an ImageSource from an icon within the library. The icon's AMOIMAGEID={image.ToString()}.", ex);
                return null;
            }
        }

        /// <summary>Convert an in-memory bitmap object into a compatible type for WPF image controls.</summary>
        /// <param name="bitmap">A bitmap object that will be converted into an in-memory ImageSource.</param>
        /// <returns>A WPF ImageSource object that should be compatible with any WPF image control.</returns>
        public static ImageSource ImageSourceFromBitmap(System.Drawing.Bitmap bitmap)
        {
            try
            {
                MemoryStream MemoryStream = new MemoryStream();
                // PNG is used so that alpha survives the trip into WPF. A null bitmap throws here
                // and this method returns null.
                bitmap.Save(MemoryStream, ImageFormat.Png);
                // The stream is rewound so the decoder starts at the first PNG byte. It is not
                // disposed, because the returned frame may read from it after this method returns.
                MemoryStream.Seek(0, SeekOrigin.Begin);
                return BitmapFrame.Create(MemoryStream);
            }
            catch (Exception ex)
            {
                Logger.Error("ImageSourceFromBitmap() - An exception occurred while attempting to create an ImageSource based on a supplied bitmap.", ex);
                return null;
            }
        }

        /// <summary>Convert an in-memory icon image into a compatible type for WPF image controls.</summary>
        /// <param name="icon">An icon object that will be converted into an in-memory ImageSource.</param>
        /// <returns>A WPF ImageSource object that should be compatible with any WPF image control.</returns>
        public static ImageSource ImageSourceFromIcon(System.Drawing.Icon icon)
        {
            // A null icon makes GetBitmapFromIcon return null, so this also returns null.
            return ImageSourceFromBitmap(GetBitmapFromIcon(icon));
        }

        /// <summary>Convert an image into a bitmap object.</summary>
        /// <param name="image">An AMOIMAGEID enumerable that defines an image within the AMO library.</param>
        /// <returns>A .NET bitmap object.</returns>
        public static Bitmap GetBitmap(AMOIMAGEID image)
        {
            //First we need to ensure that this is a valid AMOIMAGEID.
            if (!Enum.IsDefined(typeof(AMOIMAGEID), image))
            {
                // This rejects cast integers that match no enum member before the map is searched.
                throw new System.ArgumentOutOfRangeException(nameof(image), image, "The supplied enumerated value is not supported.");
            }

            //Next we need to search for the requested image within the list.
            foreach (AMOIMAGETORESITEM CurResItem in ImageToResMap)
            {

                // The first matching entry wins. The order of the map does not matter for lookup.
                if (CurResItem.ImageID == image)
                {

                    try
                    {

                        string SourceImageName = CurResItem.NameResId;

                        // The extension test ignores case, so "RSS.ico" and "x.ICO" are both
                        // treated as icons.
                        if ( SourceImageName.ToLower().EndsWith(".ico") )
                        {
                            //Return a bitmap version of the icon.
                            using (Icon SourceIcon = new Icon(typeof(AMOImages), SourceImageName))
                            {
                                Bitmap DestImage = AMOImages.GetBitmapFromIcon(SourceIcon);

                                // The bitmap does not depend on SourceIcon, so returning from
                                // inside the using block is fine.
                                return DestImage;
                            }  //end of SourceIcon using block

                        }  //end of if SourceImageName.ToLower().EndsWith(".ico")
                        else if (SourceImageName.ToLower().EndsWith(".bmp") || 
                                 SourceImageName.ToLower().EndsWith(".gif") || 
                                 SourceImageName.ToLower().EndsWith(".png") || 
                                 SourceImageName.ToLower().EndsWith(".jpg") )
                        {
                            //Return the image as a bitmap.
                            return new System.Drawing.Bitmap(typeof(AMOImages), SourceImageName);

                        }  //end of if SourceImageName.EndsWith(".ico") else if SourceImageName.EndsWith(".bmp")...
                    }
                    catch (Exception ex)
                    {
                        Logger.Error($"GetBitmap() - An exception occurred while attempting to bet a bitmap from the library. The icon's AMOIMAGEID={image.ToString()}.", ex);
                        // A resource that fails to load returns null. An undefined value, an
                        // unsupported extension, or a value missing from the map still throws, so
                        // callers must handle both null and exceptions.
                        return null;   //Just return null if anything went wrong to avoid passing back an exception up the stack.
                    }

                    //Didn't recognize this image type.  Throw an exception.
                    throw new System.NotSupportedException("An image resource type was encountered which is not supported.");
                }
            }

            //If we get here then the AMOImage enum type sent in wasn't found.
            throw new InvalidOperationException("Although the Enum.IsDefined() method evaluated the supplied enumerated value as being valid, no item with that value was found within the ImageToResMap array.");
        }

        /// <summary>Obtain an icon image of a particular size as a scalable Bitmap object.</summary>
        /// <param name="image">An AMOIMAGEID enumerable that defines an image within the library.</param>
        /// <param name="width">The desired width of the new bitmap.</param>
        /// <param name="height">The desired height of the new bitmap.</param>
        /// <returns>An icon of the size specified converted to a Bitmap.</returns>
        public static Bitmap GetIconAsBitmap(AMOIMAGEID image, int width, int height)
        {
            try
            {
                using (Icon ico = AMOImages.GetIcon(image, width, height))
                {
                    // The conversion produces a separate bitmap, so the icon can be disposed when
                    // the using block ends.
                    Bitmap bmp = AMOImages.GetBitmapFromIcon(ico);
                    return bmp;
                }
            }
            catch (Exception ex)
            {
                Logger.Error($"GetIconAsBitmap() - An exception occurred while attempting to convert an icon image from the library into a bitmap image of a particular size. The icon's AMOIMAGEID={image.ToString()}.", ex);
                return null;
            }
        }

        /// <summary>Convert an icon to a bitmap without losing the alpha channel if it's a 32bpp image.</summary>
        /// <param name="icon">An icon to be converted into a bitmap.</param>
        /// <returns>A bitmap.</returns>
        /// <remarks>
        /// The Icon.ToBitmap() function converts a 32bpp icon into a bitmap which erases the alpha channel,
        /// so this function accounts for this problem and keeps it intact.
        /// </remarks>
        private static Bitmap GetBitmapFromIcon(Icon icon)
        {
            try
            {
                // gets a ICONINFO structure from the Icon.Handle property
                ICONINFO ii = new ICONINFO();
                // hbmColor and hbmMask in the returned structure are new GDI bitmaps owned by this
                // method.
                bool iRet = GetIconInfo(icon.Handle, out ii);

                // from the structure's hbmColor member (which is a bitmap handle),
                // let's create a new .NET Bitmap.  The hbmColor member contains the
                // bitmap copy of the icon's image.  Please notice: we're not dealing
                // with the icon's mask bitmap for anything, we just do not need
                // anything about this image.
                Bitmap b = Image.FromHbitmap(ii.hbmColor);

                // always delete bitmaps obtained via the GetIconInfo function! This
                // is important, otherwise this will leak GDI object handles.
                DeleteObject(ii.hbmColor);
                DeleteObject(ii.hbmMask);

                // check whether this is a 32bpp image -- the only ones we're interested
                // into
                if (Image.GetPixelFormatSize(b.PixelFormat) < 32)
                {
                    // Below 32 bits per pixel there is no alpha channel to keep, so the ordinary
                    // conversion is used.
                    return icon.ToBitmap();
                }

                // lock bitmap data for read-only
                BitmapData bmData;
                Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);
                bmData = b.LockBits(rect, ImageLockMode.ReadOnly, b.PixelFormat);

                // create a managed bitmap providing the (already present) pixel data
                Bitmap bN = new Bitmap(bmData.Width, bmData.Height, bmData.Stride, PixelFormat.Format32bppArgb, bmData.Scan0);

                // gotta check alpha channel - create a boolean first
                bool bAlphaValid = false;
                for (int y = 0; y <= bmData.Height - 1; y++)
                {
                    for (int x = 0; x <= bmData.Width - 1; x++)
                    {
                        // Each 32bpp pixel takes 4 bytes, and rows are Stride bytes apart. For
                        // example, with width 16 and stride 64, pixel (3,2) is read at 64*2 + 4*3
                        // = 140.
                        Color o = Color.FromArgb(System.Runtime.InteropServices.Marshal.ReadInt32(bmData.Scan0, (bmData.Stride * y) + (4 * x)));
                        // Only an alpha strictly between 0 and 255 counts as real alpha data. An
                        // icon whose pixels are all fully opaque or fully clear falls back to
                        // Icon.ToBitmap() below.
                        if (o.A > 0 & o.A < 255)
                        {
                            // bingo! we've got Alpha-Data which
                            // means "this is a real 32bpp bitmap"
                            bAlphaValid = true;
                            break;
                        }
                    }
                    if (bAlphaValid)
                    {
                        break;
                    }
                }
                // unlock the data again.
                b.UnlockBits(bmData);

                if (bAlphaValid)
                {
                    // only when the alpha-data seems to be present
                    // we let our newly created image stay intact.
                    // see inner-if above.
                    return new Bitmap(bN);
                }
                else
                {
                    // fallback - no valid Alpha-Data available, using Icon.ToBitmap() instead.
                    return new Bitmap(icon.ToBitmap());
                }
            }
            catch (Exception ex)
            {
                Logger.Error("GetBitmapFromIcon() - An exception occurred while attempting to convert the supplied icon image into a bitmap image while keeping the alpha channel intact if it's a 32bpp image.", ex);
                return null;
            }
        }
        

        /// <summary>Obtain an icon as an Icon object from the library.</summary>
        /// <param name="image">An AMOIMAGEID enumerable that defines an image within the library.</param>
        /// <param name="size">The size of the desired icon.</param>
        /// <returns>An Icon object.</returns>
        public static Icon GetIcon(AMOIMAGEID image, Size size)
        {
            return GetIcon(image, size.Width, size.Height);
        }

        /// <summary>Obtain an icon as an Icon object from the library.</summary>
        /// <param name="image">An AMOIMAGEID enumerable that defines an image within the library.</param>
        /// <param name="width">The desired width of the new icon.</param>
        /// <param name="height">The desired height of the new icon.</param>
        /// <returns>An Icon object.</returns>
        public static Icon GetIcon(AMOIMAGEID image, int width, int height)
        {
            //First we need to ensure that this is a valid AMOIMAGEID.
            if ( !Enum.IsDefined(typeof(AMOIMAGEID), image) )
            {
                throw new System.ArgumentOutOfRangeException(nameof(image), image, "The supplied enumerated value is not supported.");
            }

            //Next we need to search for the requested image within the list.
            foreach (AMOIMAGETORESITEM CurResItem in ImageToResMap)
            {

                if (CurResItem.ImageID == image)
                {

                    try
                    {

                        string SourceImageName = CurResItem.NameResId;

                        if ( SourceImageName.ToLower().EndsWith(".ico") )
                        {

                            //Return this image as a new scaled Icon object.
                            using (Icon SourceIcon = new Icon(typeof(AMOImages), SourceImageName))
                            {
                                // This asks the icon resource for the given size. The Icon
                                // constructor picks the closest image stored in the resource.
                                return new Icon(SourceIcon, width, height);
                            }
                        }
                        else if ( SourceImageName.ToLower().EndsWith(".bmp") || 
                                  SourceImageName.ToLower().EndsWith(".gif") || 
                                  SourceImageName.ToLower().EndsWith(".png") || 
                                  SourceImageName.ToLower().EndsWith(".jpg") )
                        {

                            //Create a bitmap out of the requested resource and return its icon.
                            using (Bitmap SourceImage = new Bitmap(typeof(AMOImages), SourceImageName))
                            {
                                // This is a bit test, not an equality test. It matches every pixel
                                // format whose value contains all the bits of Format1bppIndexed,
                                // not only 1bpp images.
                                if ((SourceImage.PixelFormat & PixelFormat.Format1bppIndexed) == PixelFormat.Format1bppIndexed)
                                {

                                    //This bitmap is an indexed color bitmap, and we need to create an icon out of it with
                                    //transparency intact, so we have to convert this bitmap into a 32-bit icon with the
                                    //transparent color actually appearing as transparent instead of a black pixel.

                                    //This is not our preferred source image encoding because our stock icons use 32-bpp with
                                    //alpha channels to show transparency.  But, we found that this is the easiest approach
                                    //that doesn't rely on external tools or libraries and achieves the desired result.  It's
                                    //also more in-line with how VBA icons can show transparency properly.

                                    using (ImageList il = new ImageList())
                                    {
                                        il.ImageSize = new Size(SourceImage.Width, SourceImage.Height);
                                        il.ColorDepth = ColorDepth.Depth32Bit;
                                        // White is the color treated as transparent in images that
                                        // take this path. A white pixel in the source becomes
                                        // clear in the icon.
                                        il.TransparentColor = Color.FromArgb(255, 255, 255);
                                            
                                        il.Images.Add(SourceImage, Color.FromArgb(255, 255, 255));

                                        // The list has already converted the image to 32-bit with
                                        // white made clear. The icon is built from that converted
                                        // image, not from SourceImage.
                                        IntPtr handle = ((Bitmap)il.Images[0]).GetHicon();
                                        try
                                        {
                                            using (Icon tempIcon = Icon.FromHandle(handle))
                                                return (Icon)tempIcon.Clone();
                                        }
                                        finally
                                        {
                                            DestroyIcon(handle);
                                        }
                                    }    //End of the ImageList il using block


                                } else {

                                    //Since this is a 32-bit bitmap, we can return an Icon object directly out of the Bitmap
                                    //object without an intermediate in-memory image list.

                                    IntPtr handle = SourceImage.GetHicon();
                                    try
                                    {
                                        using (Icon tempIcon = Icon.FromHandle(handle))
                                            return (Icon)tempIcon.Clone();
                                    }
                                    finally
                                    {
                                        DestroyIcon(handle);
                                    }

                                }  //End of if (SourceImage.PixelFormat & PixelFormat.Format1bppIndexed) == PixelFormat.Format1bppIndexed

                            } //end of SourceImage using block

                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error($"GetIcon() - An exception occurred while attempting to extract an icon image of a particular size. The icon's AMOIMAGEID={image.ToString()}.", ex);
                        return null;   //Just return null if anything went wrong to avoid passing back an exception up the stack.
                    }

                    //Didn't recognize this image type.  Throw an exception.
                    throw new System.NotSupportedException("An image resource type was encountered which is not supported.");
                }
            }

            //If we get here then the AMOImage enum type sent in wasn't found.
            throw new InvalidOperationException("Although the Enum.IsDefined() method evaluated the supplied enumerated value as being valid, no item with that value was found within the ImageToResMap array.");
        }

        /// <summary>Gets an icon that has overlays applied to the primary icon image.</summary>
        /// <param name="image">An AMOIMAGEID enumerable that defines the icon within the library that will serve as the base or primary image.</param>
        /// <param name="width">The width of the returned icon and all images that will be imposed on top of it.</param>
        /// <param name="height">The height of the returned icon and all images that will be imposed on top of it.</param>
        /// <param name="overlays">An array of AMOIMAGEID enumerables that define the icons within the library that will be overlaid on top of the primary image.</param>
        /// <returns>An Icon object.</returns>
        public static Icon GetIconWithOverlays(AMOIMAGEID image, int width, int height, params AMOIMAGEID[] overlays)
        {
            Icon MainIcon = GetIcon(image, width, height);
            if (MainIcon == null)
            {
                // Returns null when the base image could not be loaded, and no overlays are tried.
                return MainIcon;
            }

            try
            {
                // Overlays are applied in array order, so later ones are drawn on top. An empty
                // array returns the base icon unchanged. A null array throws, and the throw is
                // caught below.
                foreach (AMOIMAGEID CurOverlay in overlays)
                {
                    using (Icon OverlayIcon = GetIcon(CurOverlay, width, height))
                    {
                        AddIconOverlay(ref MainIcon, OverlayIcon);
                    }
                }
            }
            catch (Exception ex)
            {
                // Overlays applied before the failure stay on MainIcon, and that partly built icon
                // is still returned.
                Logger.Error($"GetIconWithOverlays() - An exception occurred while attempting to add overlays to an icon image. The main icon's AMOIMAGEID={image.ToString()}.", ex);
            }

            return MainIcon;
        }

        ///<summary>Overlays one icon object on top of another icon.</summary> 
        ///<param name="icon">A reference to an icon object that will serve as the base icon that will have the overlay icon added to it.</param>
        ///<param name="overlayIcon">An icon to overlay on top of another icon.</param> 
        ///<remarks>
        /// The process for converting the Icon object's interior Bitmap to an actual HIcon handle that can be accessed
        /// outside of the Bitmap object is similar to the MS code located at the following URL:  
        /// https://msdn.microsoft.com/en-us/library/system.drawing.bitmap.gethicon(v=vs.110).aspx
        ///</remarks>
        public static void AddIconOverlay(ref Icon icon, Icon overlayIcon)
        {
            try
            {
                // bmpIcon may be null if the conversion failed. The exception that follows is
                // caught and logged, and icon is then left unchanged.
                using (var bmpIcon = GetBitmapFromIcon(icon))
                {
                    using (var gIcon = Graphics.FromImage((System.Drawing.Image)bmpIcon))
                    {
                        using (var bmpOverlay = Bitmap.FromHicon(overlayIcon.Handle))
                        {
                            // The overlay is drawn at the origin without scaling. It lines up only
                            // when it is the same size as the base, which GetIconWithOverlays
                            // ensures by asking for both at width x height.
                            gIcon.DrawImage(bmpOverlay, 0, 0);

                            // this will release the icon first, otherwise all GDI resources are lost.  Setting icon/fIcon member 
                            // doesn't destroy the icon but causes to lose access to the HIcon (effectively leaking the resource).
                            // see http://msdn.microsoft.com/en-us/library/system.drawing.icon.handle.aspx

                            IntPtr handle = bmpIcon.GetHicon();
                            Icon iconFinal;
                            using (Icon tempIcon = Icon.FromHandle(handle))
                            {
                                // The clone does not depend on the handle. It must be taken before
                                // DestroyIcon below, which frees the handle from GetHicon.
                                iconFinal = (Icon)tempIcon.Clone();
                            }

                            DestroyIcon(handle);

                            // The caller's previous Icon is disposed and replaced through the ref
                            // parameter. Any other reference to the old icon is no longer usable
                            // after this.
                            icon.Dispose();
                            icon = iconFinal;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("AddIconOverlay() - An exception occurred while attempting to add an overlay to an icon image.", ex);
            }
        }

        /// <summary>Obtain an Image List consisting of all AMOImages contain in this DLL.</summary>
        /// <param name="size">A size object indicating the desired size of the images within the returned image list.</param>
        /// <returns>An ImageList .NET object.</returns>
        public static ImageList GetImageList(Size size)
        {
            return GetImageList(size.Width, size.Height);
        }

        ///<summary>Obtain an Image List consisting of all AMOImages contain in this DLL.</summary> 
        ///<param name="X">The horizontal size of the desired image list.</param> 
        ///<param name="Y">The vertical size of the desired image list.</param> 
        ///<returns>An ImageList .NET object.</returns> 
        public static ImageList GetImageList(int X, int Y)
        {
            Bitmap SourceImage;
            ImageList ReturnedImageList = new ImageList();
            ReturnedImageList.ColorDepth = ColorDepth.Depth32Bit;
            // ImageSize and ColorDepth must be set before any image is added. Every image is
            // scaled to X x Y.
            ReturnedImageList.ImageSize = new Size(X, Y);

            try
            {
                // List indexes follow map order, not enum values. Index 0 is None, and Comment
                // (value 0) is index 1.
                foreach (AMOIMAGETORESITEM CurResItem in ImageToResMap)
                {
                    string SourceImageName = CurResItem.NameResId;
                    if (SourceImageName.ToLower().EndsWith(".ico") == true)
                    {
                        System.Drawing.Icon imgSrc = new Icon(typeof(AMOImages), SourceImageName);
                        ReturnedImageList.Images.Add(new Icon(imgSrc, X, Y));
                    }
                    else if (SourceImageName.ToLower().EndsWith(".bmp") == true || SourceImageName.ToLower().EndsWith(".gif") == true || SourceImageName.ToLower().EndsWith(".png") == true || SourceImageName.ToLower().EndsWith(".jpg") == true)
                    {
                        SourceImage = new System.Drawing.Bitmap(typeof(AMOImages), SourceImageName);

                        if ((SourceImage.PixelFormat & PixelFormat.Format1bppIndexed) == PixelFormat.Format1bppIndexed)
                        {
                            // Images that match the indexed-format test use white as their
                            // transparent color, the same as in GetIcon.
                            ReturnedImageList.Images.Add(SourceImage, Color.FromArgb(255, 255, 255));
                        } 
                        else 
                        {
                            ReturnedImageList.Images.Add(SourceImage);
                        }
                    }
                    else
                    {
                        // An unsupported extension stops the loop. Entries after it are not added.
                        throw new System.NotSupportedException("An image resource type was encountered which is not supported.");
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure, the list returned holds only the images added so far.
                Logger.Error("GetImageList() - An exception occurred while attempting to create an image list containing all of the library's icon images within it.", ex);
            }

            return ReturnedImageList;
        }

        /// <summary>Test function to ensure that all items in the AMOImages enumerated data type can be successfully loaded.</summary>
        /// <returns>The names of AMOImages enumerated data types that could not be loaded, and the related error message. Both are appended together in a string which would be empty if no errors occurred.</returns>
        public static string TestLoadingEachImage()
        {
            StringBuilder StrBuilder = new StringBuilder();

            foreach (AMOIMAGEID CurValue in Enum.GetValues(typeof(AMOIMAGEID)))
            {

                try
                {
                    // Only exceptions are reported. GetIcon returns null without throwing when a
                    // resource fails to load, so such failures leave no line in the result.
                    GetIcon(CurValue, 32, 32);
                }
                catch (ArgumentException)
                {

                    string ErrorMessageText = $"Loading AMOIMAGEID.{CurValue.ToString()} failed. ArgumentException";
                    StrBuilder.AppendLine(ErrorMessageText);

                }
                catch (Exception EX)
                {

                    string ErrorMessageText = $"Loading AMOIMAGEID.{CurValue.ToString()} failed. Exception.Message = \"{EX.Message}\"";
                    StrBuilder.AppendLine(ErrorMessageText);

                }
            }
            
            // An empty string means every enum value had a map entry with a supported extension.
            return StrBuilder.ToString();
        }

        //Windows API structures and methods for performing icon operations in alpha-mode.
        #region Windows API Methods

        [DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
        private static extern bool DestroyIcon(IntPtr hIcon);

        [DllImport("user32.dll")]
        private static extern bool GetIconInfo(IntPtr hIcon, out ICONINFO piconinfo);

        /// <summary>
        /// Sequential layout matches the native ICONINFO field order. The bool fields are
        /// marshalled as the 4-byte Win32 BOOL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ICONINFO
        {
            public bool fIcon;         // Specifies whether this structure defines an icon or a cursor.
            public Int32 xHotspot;     // Specifies the x-coordinate of a cursor's hot spot.
            public Int32 yHotspot;     // Specifies the y-coordinate of the cursor's hot spot.
            public IntPtr hbmMask;     // (HBITMAP) Specifies the icon bitmask bitmap.
            public IntPtr hbmColor;    // (HBITMAP) Handle to the icon color bitmap.
        }

        /// <summary>
        /// Used to free the GDI bitmaps returned by GetIconInfo and GetHbitmap.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        #endregion
        #endregion
    }
}
