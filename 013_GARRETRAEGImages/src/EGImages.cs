/*
 * Loads images embedded in this assembly, chosen by an EGIMAGEID value, and returns them as GDI+
 * icons and bitmaps, WinForms image lists or WPF image sources. Each lookup scans ImageToResMap
 * for the matching entry and loads the named manifest resource by type, branching on the file
 * extension: .ico files go through the Icon APIs, while .bmp, .gif, .png and .jpg go through
 * Bitmap. GetIcon is the hub that most other methods call; GetBitmapFromIcon turns icons into
 * bitmaps while trying to keep a real alpha channel, and the WPF helpers go through a PNG stream
 * or an HBITMAP. Native icon and bitmap handles made along the way are freed with DestroyIcon or
 * DeleteObject once GDI+ has copied them. Most load failures are logged through the class logger
 * and give a null result, while undefined enum values and unmapped extensions throw.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;
using System.Drawing.Imaging;

namespace GARRETRA.EG.Images
{
    /// <summary>
    /// Holds only static members; the public constructor creates an instance with no state.
    /// </summary>
    public class EGImages
    {
        /// <summary>
        /// Frees GDI objects: the HBITMAP from Bitmap.GetHbitmap and the two bitmaps that
        /// GetIconInfo creates, all of which the caller owns.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);
        /// <summary>
        /// Frees icon handles made by Bitmap.GetHicon, which Icon.FromHandle does not take over.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        extern static bool DestroyIcon(IntPtr hIcon);
        /// <summary>
        /// Fills ICONINFO with new mask and color bitmaps of the icon; the caller must delete both
        /// with DeleteObject.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool GetIconInfo(IntPtr hIcon, out ICONINFO piconinfo);
        /// <summary>
        /// Field order and types follow the native ICONINFO layout that GetIconInfo writes; fIcon
        /// marshals as a four-byte Win32 BOOL, so reordering or retyping fields corrupts the out
        /// parameter.
        /// </summary>
        public struct ICONINFO
        {
            public bool fIcon;         // Specifies whether this structure defines an icon or a cursor.
            public Int32 xHotspot;     // Specifies the x-coordinate of a cursor's hot spot.
            public Int32 yHotspot;     // Specifies the y-coordinate of the cursor's hot spot.
            public IntPtr hbmMask;     // (HBITMAP) Specifies the icon bitmask bitmap.
            public IntPtr hbmColor;    // (HBITMAP) Handle to the icon color bitmap.
        }

        /// <summary>
        /// One log4net logger for the class, named after EGImages; every catch block here reports
        /// through it.
        /// </summary>
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public EGImages()
        {
        }

        #region Public Methods

        /// <summary>
        /// Note the parameter order is height then width, while GetIcon is called with width then
        /// height. The icon goes into a 32-bit ImageList sized width by height so the list scales
        /// it, then becomes an HBITMAP that CreateBitmapSourceFromHBitmap copies into a WPF
        /// BitmapSource. Any failure, including an undefined enum value, is logged and yields null.
        /// </summary>
        public static System.Windows.Media.ImageSource GetIconAsImageSource
            (EGIMAGEID image, int height, int width)
        {
            System.Windows.Media.Imaging.BitmapSource imageSource = null;

            try
            {
                using (System.Windows.Forms.ImageList imageList = new System.Windows.Forms.ImageList())
                {
                    imageList.ImageSize = new System.Drawing.Size(width, height);
                    imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
                    imageList.Images.Add(GetIcon(image, width, height));
                    // Copying the list's image gives a plain Bitmap of exactly ImageSize, so a
                    // request for 32x32 comes out 32x32 whatever frame the icon supplied.
                    System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(imageList.Images[0]);
                    IntPtr ip = bitmap.GetHbitmap();
                    imageSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                        ip, IntPtr.Zero, System.Windows.Int32Rect.Empty,
                        System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());

                    // GetHbitmap allocates a GDI bitmap the caller owns; the BitmapSource already
                    // holds its own copy of the pixels, so deleting the handle here avoids leaking
                    // one GDI object per call.
                    DeleteObject(ip);
                }
            }
            catch (Exception e)
            {
                Logger.Error("GetIconAsImageSource() - An exception occurred while attempting to create an ImageSource from an icon of a certain size sourced from within the image library. The icon's EGIMAGEID=" + image.ToString() + ".", e);
            }

            return (imageSource);
        }

        /// <summary>
        /// Loads the resource through GetBitmap at its stored size and converts it via a PNG
        /// stream; ArgumentOutOfRangeException, NotSupportedException and InvalidOperationException
        /// from GetBitmap are logged here and turned into null.
        /// </summary>
        public static System.Windows.Media.ImageSource GetBitmapAsImageSource(EGIMAGEID image)
        {
            try
            {
                return ImageSourceFromBitmap(GetBitmap(image));
            }
            catch (Exception e)
            {
                Logger.Error("GetBitmapAsImageSource() - An exception occurred while attempting to create an ImageSource from an icon within the library. The icon's AMOIMAGEID=" + image.ToString() + ".", e);
                return null;
            }
        }

        /// <summary>
        /// Encodes the bitmap as PNG in memory, which keeps its alpha channel, and lets WPF decode
        /// that stream into a BitmapFrame. A null bitmap or a failed encode is logged and returns
        /// null.
        /// </summary>
        public static System.Windows.Media.ImageSource ImageSourceFromBitmap(System.Drawing.Bitmap bitmap)
        {
            try
            {
                var stream = new MemoryStream();
                bitmap.Save(stream, ImageFormat.Png);
                // Save leaves the position at the end of the stream; rewinding lets
                // BitmapFrame.Create read the PNG from its first byte.
                stream.Seek(0, SeekOrigin.Begin);
                return System.Windows.Media.Imaging.BitmapFrame.Create(stream);
            }
            catch (Exception e)
            {
                Logger.Error("ImageSourceFromBitmap() - An exception occurred while attempting to create an ImageSource based on a supplied bitmap.", e);
                return null;
            }
        }

        /// <summary>
        /// Keeps alpha where GetBitmapFromIcon finds it; if that conversion fails it returns null,
        /// which ImageSourceFromBitmap logs and turns into a null result.
        /// </summary>
        public static System.Windows.Media.ImageSource ImageSourceFromIcon(System.Drawing.Icon icon)
        {
            return ImageSourceFromBitmap(GetBitmapFromIcon(icon));
        }

        /// <summary>
        /// Returns the image at the size stored in the resource. Undefined enum values throw
        /// ArgumentOutOfRangeException before the lookup; load errors are logged and give null; an
        /// entry whose extension is none of .ico, .bmp, .gif, .png or .jpg throws
        /// NotSupportedException; a defined value with no map entry throws
        /// InvalidOperationException. EGIMAGEID.None (-1) is defined and maps to None.ico, so it
        /// loads like any other entry.
        /// </summary>
        public static System.Drawing.Bitmap GetBitmap(EGIMAGEID image)
        {
            if (!Enum.IsDefined(typeof(EGIMAGEID), image)) { throw new ArgumentOutOfRangeException("image", image, "The supplied enumerated value is not supported."); }

            foreach (EGIMAGETORESITEM imageToRes in ImageToResMap)
            {
                if (imageToRes.ImageID == image)
                {
                    try
                    {
                        string strName = imageToRes.NameResId;
                        // Extension checks are case-insensitive through ToLower, so a name ending
                        // in .ICO takes the same branch as one ending in .ico.
                        if (strName.ToLower().EndsWith(".ico"))
                        {
                            // Icon(Type, string) and Bitmap(Type, string) resolve the manifest
                            // resource named after the type's namespace plus "." plus strName.
                            // Every file in the map must therefore be embedded under the
                            // GARRETRA.EG.Images namespace.
                            using (System.Drawing.Icon icon = new System.Drawing.Icon
                                (typeof(EGImages), strName))
                            {
                                // Converting inside the using is enough because GetBitmapFromIcon
                                // returns new Bitmap objects that do not depend on the icon handle
                                // staying alive.
                                System.Drawing.Bitmap bitmap = GetBitmapFromIcon(icon);
                                return (bitmap);
                            }
                        }
                        else if (strName.ToLower().EndsWith(".bmp") | strName.ToLower().EndsWith(".gif") |
                            strName.ToLower().EndsWith(".png") | strName.ToLower().EndsWith(".jpg"))
                        {
                            return (new System.Drawing.Bitmap(typeof(EGImages), strName));
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error("GetBitmap() - An exception occurred while attempting to bet a bitmap from the library. The icon's EGIMAGEID=" + image.ToString() + ".", e);
                        return null;
                    }

                    // Reached only when the extension matched no branch; it sits outside the try,
                    // so it reaches the caller instead of being logged.
                    throw new NotSupportedException("An image resource type was encountered which is not supported.");
                }
            }

            // Reached only if ImageToResMap lacks an entry for a defined enum value, so adding an
            // EGIMAGEID member without a map entry lands here.
            throw new InvalidOperationException("Although the Enum.IsDefined() method evaluated the supplied enumerated value as being valid, no item with that value was found within the ImageToResMap array.");
        }

        /// <summary>
        /// Asks GetIcon for the width by height frame and converts it with GetBitmapFromIcon; the
        /// icon is disposed afterwards because the bitmap does not share its handle. Every
        /// exception, including an undefined enum value from GetIcon, is logged and gives null. For
        /// non-.ico resources GetIcon ignores width and height, so the bitmap keeps the resource's
        /// own size.
        /// </summary>
        public static System.Drawing.Bitmap GetIconAsBitmap(EGIMAGEID image, int width, int height)
        {
            try
            {
                using (System.Drawing.Icon icon = GetIcon(image, width, height))
                {
                    System.Drawing.Bitmap bitmap = GetBitmapFromIcon(icon);

                    return (bitmap);
                }
            }
            catch (Exception e)
            {
                Logger.Error("GetIconAsBitmap() - An exception occurred while attempting to convert an icon image from the library into a bitmap image of a particular size. The icon's AMOIMAGEID=" + image.ToString() + ".", e);
                return null;
            }
        }

        /// <summary>
        /// Pulls the icon's color bitmap through GetIconInfo and decides whether it carries real
        /// per-pixel alpha. If the color bitmap has fewer than 32 bits per pixel, or every alpha
        /// byte is 0 or 255, it falls back to Icon.ToBitmap, which builds transparency from the
        /// icon mask; otherwise it returns a copy of the raw 32-bit pixels read as ARGB. Failures
        /// are logged and give null.
        /// </summary>
        private static System.Drawing.Bitmap GetBitmapFromIcon(System.Drawing.Icon icon)

        {
            try
            {
                ICONINFO tICONINFO;
                GetIconInfo(icon.Handle, out tICONINFO);

                System.Drawing.Bitmap a_Bitmap;
                System.Drawing.Rectangle recTmp;
                System.Drawing.Imaging.BitmapData bmpTmp;
                System.Drawing.Bitmap bmpOrig;
                bool boolIs32Bit;

                // Image.FromHbitmap copies the pixels into a managed Bitmap, so both native
                // bitmaps from GetIconInfo can be deleted straight after.
                bmpOrig = System.Drawing.Image.FromHbitmap(tICONINFO.hbmColor);

                DeleteObject(tICONINFO.hbmColor);
                DeleteObject(tICONINFO.hbmMask);

                // Below 32 bpp there are no alpha bytes to scan; a 24 bpp color bitmap, for
                // example, goes straight to ToBitmap.
                if (System.Drawing.Image.GetPixelFormatSize(bmpOrig.PixelFormat) < 32)
                {
                    return (icon.ToBitmap());
                }

                recTmp = new System.Drawing.Rectangle(0, 0, bmpOrig.Width, bmpOrig.Height);
                bmpTmp = bmpOrig.LockBits(recTmp, System.Drawing.Imaging.ImageLockMode.ReadOnly, bmpOrig.PixelFormat);
                // Wraps the locked pixel buffer as Format32bppArgb without copying, so the fourth
                // byte of each pixel is read as alpha.
                a_Bitmap = new System.Drawing.Bitmap(bmpTmp.Width, bmpTmp.Height, bmpTmp.Stride, System.Drawing.Imaging.PixelFormat.Format32bppArgb, bmpTmp.Scan0);

                boolIs32Bit = false;
                for (int intY = 0; intY <= (bmpTmp.Height - 1); intY++)
                {
                    for (int intX = 0; intX <= (bmpTmp.Width - 1); intX++)
                    {
                        System.Drawing.Color clrOldColor;
                        // Each 32-bit pixel sits Stride * y + 4 * x bytes from Scan0; for a
                        // 16-pixel-wide image with Stride 64, pixel (3, 2) is read at offset 128 +
                        // 12 = 140.
                        clrOldColor = System.Drawing.Color.FromArgb(System.Runtime.InteropServices.Marshal.ReadInt32(bmpTmp.Scan0, (bmpTmp.Stride * intY) + (4 * intX)));
                        // All we're interested in is checking the value of the alpha channel.
                        if (clrOldColor.A > 0 & clrOldColor.A < 255)
                        {
                            // The scan stops at the first alpha strictly between 0 and 255; an
                            // image whose alpha bytes are all 0 or 255 never sets the flag and
                            // takes the ToBitmap path.
                            boolIs32Bit = true;
                            break;
                        }
                    }
                    // Leaves the outer row loop too once a partial alpha value has been found.
                    if (boolIs32Bit) { break; }
                }

                bmpOrig.UnlockBits(bmpTmp);

                // Example: an anti-aliased 32x32 icon with edge pixels at alpha 128 returns the
                // ARGB copy, while one whose alpha bytes are only 0 and 255 goes to ToBitmap.
                if (boolIs32Bit)
                {
                    // icon is 32 bit with alpha channel.  Return as is
                    return (new System.Drawing.Bitmap(a_Bitmap));
                }

                // icon is not 32 bit with alpha channel
                return (new System.Drawing.Bitmap(icon.ToBitmap()));
            }
            catch (Exception e)
            {
                Logger.Error("GetBitmapFromIcon() - An exception occurred while attempting to convert the supplied icon image into a bitmap image while keeping the alpha channel intact if it's a 32bpp image.", e);
                return null;
            }
        }

        /// <summary>
        /// Size overload; forwards Width and Height.
        /// </summary>
        public static System.Drawing.Icon GetRawIcon(EGIMAGEID image, System.Drawing.Size defaultSize)
        {
            return GetRawIcon(image, defaultSize.Width, defaultSize.Height);
        }

        /// <summary>
        /// For an .ico entry the icon is returned unscaled with every frame the resource holds, and
        /// width and height are not used; other extensions are passed to GetIcon. Unlike GetIcon,
        /// the try spans the whole lookup, so load errors and NotSupportedException from GetIcon
        /// are logged and give null; only an undefined value or a missing map entry throws.
        /// </summary>
        public static System.Drawing.Icon GetRawIcon(EGIMAGEID image, int width, int height)
        {
            if (!Enum.IsDefined(typeof(EGIMAGEID), image)) { throw new ArgumentOutOfRangeException("image", image, "The supplied enumerated value is not supported."); }

            try
            {
                foreach (EGIMAGETORESITEM imageToRes in ImageToResMap)
                {
                    if (imageToRes.ImageID == image)
                    {
                        string strName = imageToRes.NameResId;
                        if (strName.ToLower().EndsWith(".ico"))
                        {
                            return (new System.Drawing.Icon(typeof(EGImages), strName));
                        }
                        else
                        {
                            return (GetIcon(image, width, height));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("GetRawIcon() - An exception occurred while attempting to extract the raw (unmodified) icon from the library. The icon's EGIMAGEID=" + image.ToString() + ".", e);
                return null;
            }

            throw new InvalidOperationException("Although the Enum.IsDefined() method evaluated the supplied enumerated value as being valid, no item with that value was found within the ImageToResMap array.");
        }

        /// <summary>
        /// Size overload; forwards Width and Height.
        /// </summary>
        public static System.Drawing.Icon GetIcon(EGIMAGEID image, System.Drawing.Size size)
        {
            return GetIcon(image, size.Width, size.Height);
        }

        /// <summary>
        /// Get the specified Icon. Width/Height refers to the size of the exported Icon - this can differ
        /// from the actual resource. An image of 16x16 may be the "smallest", and is resized to 24x24
        /// as required.
        /// </summary>
        public static System.Drawing.Icon GetIcon(EGIMAGEID image, int width, int height)
        {
            // Same error contract as GetBitmap: undefined values throw
            // ArgumentOutOfRangeException, load errors are logged and give null, unsupported
            // extensions throw NotSupportedException and unmapped values throw
            // InvalidOperationException.
            if (!Enum.IsDefined(typeof(EGIMAGEID), image)) { throw new ArgumentOutOfRangeException("image", image, "The supplied enumerated value is not supported."); }

            foreach (EGIMAGETORESITEM imageToRes in ImageToResMap)
            {
                if (imageToRes.ImageID == image)
                {
                    try
                    {
                        string strName = imageToRes.NameResId;
                        if (strName.ToLower().EndsWith(".ico"))
                        {
                            using (System.Drawing.Icon icon = new System.Drawing.Icon(typeof(EGImages), strName))
                            {
                                // Icon(Icon, int, int) picks the frame closest to width by height
                                // from the resource and builds a separate icon, so disposing the
                                // source afterwards leaves the result intact.
                                return new System.Drawing.Icon(icon, width, height);
                            }
                        }
                        else if (strName.ToLower().EndsWith(".bmp") | strName.ToLower().EndsWith(".gif") |
                            strName.ToLower().EndsWith(".png") | strName.ToLower().EndsWith(".jpg"))
                        {
                            // For bitmap formats width and height are not used; the icon keeps the
                            // image's own pixel size.
                            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(typeof(EGImages), strName))
                            {
                                // The test passes whenever every bit of Format1bppIndexed is also
                                // set in the pixel format, not only on an exact match;
                                // Format8bppIndexed satisfies it as well, while Format32bppArgb
                                // does not.
                                if ((bitmap.PixelFormat & System.Drawing.Imaging.PixelFormat.Format1bppIndexed) == System.Drawing.Imaging.PixelFormat.Format1bppIndexed)
                                {
                                    using (System.Windows.Forms.ImageList imgListSmall = new System.Windows.Forms.ImageList())
                                    {
                                        imgListSmall.ImageSize = new System.Drawing.Size(bitmap.Width, bitmap.Height);
                                        imgListSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
                                        // Pure white (255, 255, 255) is keyed out for these
                                        // indexed images, both as the list's TransparentColor and
                                        // as the mask color in Add, so white areas become
                                        // transparent in the resulting icon.
                                        imgListSmall.TransparentColor = System.Drawing.Color.FromArgb(255, 255, 255);
                                        imgListSmall.Images.Add(bitmap, System.Drawing.Color.FromArgb(255, 255, 255));
                                        // GetHicon creates a native icon handle. Icon.FromHandle
                                        // does not take ownership of it, so a clone is returned
                                        // and the handle is destroyed here.
                                        IntPtr hIconList = (imgListSmall.Images[0] as System.Drawing.Bitmap).GetHicon();
                                        try
                                        {
                                            using (System.Drawing.Icon icn = System.Drawing.Icon.FromHandle(hIconList))
                                            {
                                                return (System.Drawing.Icon)(icn.Clone());
                                            }
                                        }
                                        finally
                                        {
                                            DestroyIcon(hIconList);
                                        }
                                    }
                                }
                                else
                                {
                                    // Images that fail the indexed test keep their own alpha and
                                    // become an icon directly, with no color keyed out.
                                    IntPtr hIconBmp = bitmap.GetHicon();
                                    try
                                    {
                                        using (System.Drawing.Icon icn = System.Drawing.Icon.FromHandle(hIconBmp))
                                        {
                                            return (System.Drawing.Icon)(icn.Clone());
                                        }
                                    }
                                    finally
                                    {
                                        DestroyIcon(hIconBmp);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error("GetIcon() - An exception occurred while attempting to extract an icon image of a particular size. The icon's EGIMAGEID=" + image.ToString() + ".", e);
                        return null;
                    }

                    throw new NotSupportedException("An image resource type was encountered which is not supported.");
                }
            }

            throw new InvalidOperationException("Although the Enum.IsDefined() method evaluated the supplied enumerated value as being valid, no item with that value was found within the ImageToResMap array.");
        }

        /// <summary>
        /// Loads the base icon, then draws each overlay, loaded at the same size, on top of it in
        /// the order given, so later overlays cover earlier ones. A null base icon is returned at
        /// once, and an empty overlays list returns the base icon unchanged. An undefined base
        /// value throws from GetIcon, while overlay failures are logged and keep whatever was drawn
        /// so far.
        /// </summary>
        public static System.Drawing.Icon GetIconWithOverlays(EGIMAGEID image, int width, int height, params EGIMAGEID[] overlays)
        {
            System.Drawing.Icon icon = GetIcon(image, width, height);
            if (icon == null) { return icon; }

            try
            {
                foreach (EGIMAGEID overlayImage in overlays)
                {
                    // Each overlay icon is disposed after use; AddIconOverlay copies its pixels
                    // and keeps no reference to it.
                    using (System.Drawing.Icon overlayIcon = GetIcon(overlayImage, width, height))
                    {
                        AddIconOverlay(ref icon, overlayIcon);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("GetIconWithOverlays() - An exception occurred while attempting to add overlays to an icon image. The main icon's EGIMAGEID=" + image.ToString() + ".", e);
            }

            return (icon);
        }

        /// <summary>
        /// Replaces the icon passed by reference with a new icon that has the overlay drawn at (0,
        /// 0) at the overlay's own size, and disposes the old icon. If any step fails, including a
        /// null overlay or a failed bitmap conversion, the error is logged and the caller's icon
        /// stays as it was, because the swap is the last step.
        /// </summary>
        public static void AddIconOverlay(ref System.Drawing.Icon icon, System.Drawing.Icon overlayIcon)
        {
            try
            {
                using (System.Drawing.Bitmap bitmap = GetBitmapFromIcon(icon))
                {
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                    {
                        // Bitmap.FromHicon copies the overlay's pixels, so the overlay icon's
                        // handle is not held after this block.
                        using (System.Drawing.Bitmap bmpTmp = System.Drawing.Bitmap.FromHicon(overlayIcon.Handle))
                        {
                            g.DrawImage(bmpTmp, 0, 0);

                            // The composed bitmap becomes a native icon, is cloned into a managed
                            // Icon and the handle is destroyed, the same pattern GetIcon uses.
                            IntPtr ip = bitmap.GetHicon();
                            System.Drawing.Icon tmpIcon;
                            using (System.Drawing.Icon icn = System.Drawing.Icon.FromHandle(ip))
                            {
                                tmpIcon = (System.Drawing.Icon)(icn.Clone());
                            }
                            DestroyIcon(ip);

                            // Disposing the old icon frees its handle; other references the caller
                            // holds to that Icon object must not be used after this call.
                            icon.Dispose();
                            icon = tmpIcon;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("AddIconOverlay() - An exception occurred while attempting to add an overlay to an icon image.", e);
            }
        }

        /// <summary>
        /// Size overload; forwards Width and Height as X and Y.
        /// </summary>
        public static System.Windows.Forms.ImageList GetImageList(System.Drawing.Size size)
        {
            return GetImageList(size.Width, size.Height);
        }

        /// <summary>
        /// Builds one 32-bit ImageList, X wide and Y high, holding every entry of ImageToResMap in
        /// array order, so an image's list index is its position in the map, not its enum value.
        /// For example None is index 0, and MiscSmallRightArrow comes before MiscWord although its
        /// enum value is higher. On the first failure the error is logged and the list is returned
        /// with the images added so far; the caller owns the returned list.
        /// </summary>
        public static System.Windows.Forms.ImageList GetImageList(int X, int Y)
        {
            System.Drawing.Bitmap bmpTemp;
            System.Windows.Forms.ImageList ImgList = new System.Windows.Forms.ImageList();

            ImgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            ImgList.ImageSize = new System.Drawing.Size(X, Y);
            try
            {
                foreach (EGIMAGETORESITEM imageToRes in ImageToResMap)
                {
                    string strName = imageToRes.NameResId;
                    if (strName.ToLower().EndsWith(".ico"))
                    {
                        System.Drawing.Icon icon = new System.Drawing.Icon(typeof(EGImages), strName);
                        // Picks the icon frame closest to X by Y; the list then scales every image
                        // to ImageSize.
                        ImgList.Images.Add(new System.Drawing.Icon(icon, X, Y));
                    }
                    else if (strName.ToLower().EndsWith(".bmp") | strName.ToLower().EndsWith(".gif") |
                        strName.ToLower().EndsWith(".png") | strName.ToLower().EndsWith(".jpg"))
                    {
                        bmpTemp = new System.Drawing.Bitmap(typeof(EGImages), strName);
                        // Same bit test as GetIcon; matching images have pure white keyed out as
                        // transparent.
                        if ((bmpTemp.PixelFormat & System.Drawing.Imaging.PixelFormat.Format1bppIndexed) == System.Drawing.Imaging.PixelFormat.Format1bppIndexed)
                        {
                            ImgList.Images.Add(bmpTemp, System.Drawing.Color.FromArgb(255, 255, 255));
                        }
                        else
                        {
                            ImgList.Images.Add(bmpTemp);
                        }
                    }
                    else
                    {
                        // Thrown inside the try, so an unsupported extension stops the loop and is
                        // logged instead of reaching the caller.
                        throw new NotSupportedException("An image resource type was encountered which is not supported.");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Error("GetImageList() - An exception occurred while attempting to create an image list containing all of the library's icon images within it.", e);
            }

            return ImgList;
        }

        /// <summary>
        /// Try to load all images in the library as an Icon. This is useful for knowing if there are icon resources that need to be resized (so we know in advance
        /// instead of when we need that icon to paint for the first time).
        /// </summary>
        /// <returns>Empty string if everything is fine, and the list of errored icons otherwise.</returns>
        public static string TestLoadingEachImage()
        {
            System.Text.StringBuilder errorString = new System.Text.StringBuilder();

            // Enum.GetValues yields every member, None included, and each is tried at 32x32.
            // GetIcon logs load errors and returns null without throwing, and those are not listed
            // here; what is listed are exceptions that escape GetIcon, such as
            // NotSupportedException for an unknown extension or InvalidOperationException for a
            // member missing from ImageToResMap.
            foreach (EGIMAGEID image in Enum.GetValues(typeof(EGIMAGEID)))
            {
#pragma warning disable CS0168 // The variable 'argEx' is declared but never used
                // The ArgumentException handler comes first, so argument errors,
                // ArgumentOutOfRangeException included, get a short line without the message,
                // while any other exception adds Exception.Message.
                try
                {
                    GetIcon(image, 32, 32);
                }
                catch (ArgumentException argEx)
                {
                    string strError = "Loading EGIMAGEID." + image.ToString() + " failed. ArgumentException";
                    errorString.AppendLine(strError);
                }
                catch (Exception e)
                {
                    string strError = "Loading EGIMAGEID." + image.ToString() + " failed. Exception.Message = \"" + e.Message + "\"";
                    errorString.AppendLine(strError);
                }
#pragma warning restore CS0168 // The variable 'argEx' is declared but never used
            }

            return errorString.ToString();
        }

        #endregion

        #region Private Types and Members

        /// <summary>
        /// Members after an explicit value count up by one, so MiscGARRETRAPyramid is 1601,
        /// MiscSmallRightArrow 1641, Query_Complete 2006 and HTML5Report 6208. GetBitmap and
        /// GetIcon match these values against ImageToResMap, and their Enum.IsDefined check rejects
        /// any integer not listed here.
        /// </summary>
        public enum EGIMAGEID : int
        {
            /// <summary>
            /// None is a defined member with its own resource, None.ico, so it loads instead of
            /// being rejected.
            /// </summary>
            None = -1,

            MiscDocumentBuilder = 1600,
            MiscGARRETRAPyramid,
            MiscExchange,
            MiscGARRETRAHelpQuestion,
            MiscShortcut, 
            MiscPFD, 
            MiscQuery, 
            MiscSlice, 
            MiscNewDataSet,
            MiscNewPFD, 
            MiscNewStoredProcess, 
            MiscRunGARRETRACode, 
            MiscOptions,
            MiscReplace, 
            MiscScheduler, 
            MiscProjectLog, 
            MiscTaskList, 
            MiscErrorOverlay, 
            MiscWarningOverlay,
            MiscPendingOverlay, 
            MiscRunningOverlay, 
            MiscPromptOverlay, 
            MiscSelectedOverlay, 
            MiscEmbeddedOverlay,
            MiscImportTask, 
            MiscDistributeContainer, 
            MiscReportsContainer, 
            MiscDocumentsContainer, 
            MiscScheduleContainer,
            MiscExport, 
            MiscMail, 
            MiscLink, 
            MiscMailAsStep, 
            MiscWord,
            MiscPowerpoint, 
            MiscOrderList, 
            MiscOrderListContainer, 
            MiscTools,
            MiscGARRETRARefresh,
            MiscClearSearch,
            MiscGrayHelp,
            MiscSmallRightArrow,

            Query_JoinOrder = 2000,
            Query_EditResultItem,
            Query_PreviewResults, 
            Query_Options,
            Query_AddTable, 
            Query_Join, 
            Query_Complete,

            FileSaveAsProject = 2600,
            FilePrintSetup,

            OLAPSyntaxInvalid = 2800, 

            Dataset_ExploreSmall = 6200,
            Log_Error,
            Log_Warning,
            Log_Note,
            Bug,
            CustomReport,
            GARRETRAListing,
            GenericReportingTable,
            HTML5Report
        }

        /// <summary>
        /// Pairs one EGIMAGEID with the file name of its embedded resource; the extension of
        /// NameResId decides how it is loaded.
        /// </summary>
        private class EGIMAGETORESITEM
        {
            public EGIMAGEID ImageID { get; set; }
            public string NameResId { get; set; }
            public EGIMAGETORESITEM(EGIMAGEID ImageID, string NameResId)
            {
                this.ImageID = ImageID;
                this.NameResId = NameResId;
            }
        }

        /// <summary>
        /// Lookups scan this array from the start and take the first entry whose ImageID matches,
        /// so order matters only for GetImageList indexes and for duplicate IDs; every EGIMAGEID
        /// member appears exactly once. Each NameResId must be embedded as a manifest resource
        /// under the GARRETRA.EG.Images namespace and end in .ico, .bmp, .gif, .png or .jpg.
        /// </summary>
        private static EGIMAGETORESITEM[] ImageToResMap = new EGIMAGETORESITEM[]
                                          {
                                              new EGIMAGETORESITEM(EGIMAGEID.None, "None.ico"),

                                              new EGIMAGETORESITEM(EGIMAGEID.MiscDocumentBuilder, "Misc_DocumentBuilder.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscGARRETRAPyramid, "Misc_GARRETRAPyramid.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscExchange, "Misc_Exchange.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscGARRETRAHelpQuestion, "GARRETRAHelp.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscShortcut, "ShortcutOverlay.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscPFD, "PFDModel.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscQuery, "Misc_Query.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscSlice, "OLAPCubeSlice.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscNewDataSet, "Misc_NewDataSet.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscNewPFD, "Misc_NewPFD.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscNewStoredProcess, "Misc_NewStoredProcess.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscRunGARRETRACode, "Misc_RunGARRETRACode.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscOptions, "Options.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscReplace, "Misc_Replace.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscScheduler, "Misc_Schedule.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscProjectLog, "Misc_ProjectLog.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscTaskList, "Misc_TaskList.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscErrorOverlay, "ErrorOverlay.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscWarningOverlay, "WarningOverlay.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscPendingOverlay, "Misc_Pending_ov.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscRunningOverlay, "Misc_Running_ov.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscPromptOverlay, "Misc_Prompt_ov.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscSelectedOverlay, "SelectedOverlay.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscEmbeddedOverlay, "EmbeddedOverlay.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscImportTask, "Import.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscDistributeContainer, "Misc_DistributeContainer.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscReportsContainer, "Misc_ReportsContainer.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscDocumentsContainer, "Misc_DocumentsContainer.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscScheduleContainer, "Misc_ScheduleContainer.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscExport, "Export.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscMail, "Mail.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscLink, "Misc_Link.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscMailAsStep, "Misc_MailAsStep.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscOrderList, "Orderlist.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscOrderListContainer, "Orderlistcontainer.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscTools, "Misc_Tools.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscSmallRightArrow, "SmallRightArrow.png"),

                                              new EGIMAGETORESITEM(EGIMAGEID.MiscWord, "Misc_Word.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscPowerpoint, "Misc_Powerpoint.ico"),

                                              new EGIMAGETORESITEM(EGIMAGEID.MiscGARRETRARefresh, "Misc_GARRETRARefresh.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscClearSearch, "ClearSearch.png"),
                                              new EGIMAGETORESITEM(EGIMAGEID.MiscGrayHelp, "GrayHelp.png"),

                                              new EGIMAGETORESITEM(EGIMAGEID.Query_JoinOrder, "Query_JoinOrder.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Query_EditResultItem, "Query_edit_result_item.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Query_PreviewResults, "Query_PreviewResults.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Query_Options, "QueryOptions.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Query_AddTable, "Query_AddTable.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Query_Join, "Query_Join.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Query_Complete, "Complete.gif"),

                                              new EGIMAGETORESITEM(EGIMAGEID.FileSaveAsProject, "File_SaveAsProject.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.FilePrintSetup, "File_PrintSetup.ico"),

                                              new EGIMAGETORESITEM(EGIMAGEID.OLAPSyntaxInvalid, "Olap_SyntaxInvalid.ico"),

                                              new EGIMAGETORESITEM(EGIMAGEID.Dataset_ExploreSmall, "DataSetExplore16.gif"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Log_Error, "ErrorStatus.png"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Log_Warning, "WarningStatus.png"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Log_Note, "Information.png"),
                                              new EGIMAGETORESITEM(EGIMAGEID.Bug, "Bug.png"),
                                              new EGIMAGETORESITEM(EGIMAGEID.CustomReport, "CustomReport.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.GARRETRAListing, "GARRETRAListing.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.GenericReportingTable, "GenericReportingTable.ico"),
                                              new EGIMAGETORESITEM(EGIMAGEID.HTML5Report, "HTML5Report.ico"),
                                          };
        #endregion
    }
}
