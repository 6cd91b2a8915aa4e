/*
 * Checks that the two image classes load icons, bitmaps and image lists from their resources at
 * the requested size, and that an ID with no mapped resource is refused with
 * ArgumentOutOfRangeException.
 */
using System;
using GARRETRA.AMO.Images;
using GARRETRA.EG.Images;
using Xunit;

namespace GARRETRA.Images.Tests
{
    public class AMOImagesTests
    {
        [Fact]
        public void IconOfRequestedSizeComesFromItsResource()
        {
            using (var icon = AMOImages.GetIcon(AMOImages.AMOIMAGEID.Comment, 16, 16))
            {
                Assert.NotNull(icon);
                Assert.Equal(16, icon.Width);
            }
        }

        [Fact]
        public void PngResourceLoadsAsBitmap()
        {
            using (var bitmap = AMOImages.GetBitmap(AMOImages.AMOIMAGEID.Sample1))
                Assert.NotNull(bitmap);
        }

        [Fact]
        public void ImageListHoldsEveryMappedImage()
        {
            using (var list = AMOImages.GetImageList(16, 16))
                Assert.Equal(Enum.GetValues(typeof(AMOImages.AMOIMAGEID)).Length, list.Images.Count);
        }

        [Fact]
        public void IdWithNoResourceIsRefused()
        {
            // The cast lets an integer with no mapped resource reach GetIcon.
            Assert.Throws<ArgumentOutOfRangeException>(() => AMOImages.GetIcon((AMOImages.AMOIMAGEID)9999, 16, 16));
        }
    }

    public class EGImagesTests
    {
        [Fact]
        public void RawIconComesFromItsResource()
        {
            using (var icon = EGImages.GetRawIcon(EGImages.EGIMAGEID.MiscQuery, 32, 32))
                Assert.NotNull(icon);
        }

        [Fact]
        public void GifResourceLoadsAsBitmap()
        {
            using (var bitmap = EGImages.GetBitmap(EGImages.EGIMAGEID.Query_Complete))
                Assert.NotNull(bitmap);
        }

        [Fact]
        public void EveryIdLoadsIncludingListingAndHtml5Report()
        {
            // The bulk check is expected to report nothing, and then HTML5Report is loaded on its
            // own as an icon.
            Assert.Equal("", EGImages.TestLoadingEachImage());
            using (var icon = EGImages.GetIcon(EGImages.EGIMAGEID.HTML5Report, 16, 16))
                Assert.NotNull(icon);
        }

        [Fact]
        public void IdWithNoResourceIsRefused()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => EGImages.GetBitmap((EGImages.EGIMAGEID)(-99)));
        }
    }
}
