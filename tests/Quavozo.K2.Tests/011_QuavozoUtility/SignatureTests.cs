/*
 * Tests for Signature, which holds pen points either as a flat comma-separated string or as a list
 * of Point. The tests cover conversion both ways, bounds and scaling into a target size, GIF
 * output, and images built from attached image data.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using Quavozo.Utility;
using Xunit;

namespace Quavozo.K2.Tests.Part011
{
    public class SignatureTests
    {
        [Fact]
        public void SignatureStringAndPoints_ConvertBothWays()
        {
            // The string is read as x,y pairs, and the -1,-1 pair is kept as a point of its own.
            var s = new Signature { SignatureString = "10,20,30,40,-1,-1,50,60" };

            Assert.Equal(new[] { new Point(10, 20), new Point(30, 40), new Point(-1, -1), new Point(50, 60) }, s.SignaturePoints);

            // Setting the points rewrites the string from the new list.
            s.SignaturePoints = new List<Point> { new Point(1, 2), new Point(3, 4) };
            Assert.Equal("1,2,3,4", s.SignatureString);
        }

        [Fact]
        public void SignatureString_OddCountGivesNoPoints_BadPairIsSkipped()
        {
            // An odd number of values gives no points at all, while a pair with a non-number is
            // skipped and the pairs after it are kept.
            Assert.Empty(new Signature { SignatureString = "1,2,3" }.SignaturePoints);
            Assert.Equal(new[] { new Point(3, 4) }, new Signature { SignatureString = "x,2,3,4" }.SignaturePoints);
            Assert.Empty(new Signature { SignatureString = "" }.SignaturePoints);
        }

        [Fact]
        public void GetSizeAndScaledPoints_FitTheBoundsIntoTheTarget()
        {
            var s = new Signature { SignatureString = "10,20,50,40,-1,-1,30,60" };

            // X and Y hold the minimum, Width and Height the maximum coordinates.
            Assert.Equal(new Rectangle(10, 20, 50, 60), s.GetSize());
            // 40 x 40 into 100 x 60 less a margin of 5 on each side: factor 1.25, centred across.
            Assert.Equal(new[] { new Point(20, 0), new Point(70, 25), new Point(-1, -1), new Point(45, 50) },
                s.GetScaledPoints(new Size(100, 60), 5));
        }

        [Fact]
        public void ImageByteArray_IsAGifOfTheRequestedSize()
        {
            var s = new Signature { SignatureString = "0,0,40,20,-1,-1,10,10,30,10" };

            byte[] data = s.GetDefaultScaledImageByteArray(true);

            // The first four bytes are checked against the GIF header.
            Assert.Equal("GIF8", Encoding.ASCII.GetString(data, 0, 4));
            using (var img = Image.FromStream(new MemoryStream(data)))
            {
                // The default scaled image is 150 x 50.
                Assert.Equal(new Size(150, 50), img.Size);
            }
            // The expected 50 x 30 is 10 more than the largest x (40) and the largest y (20).
            Assert.Equal(new Size(50, 30), s.GetOriginalSizeImage(false).Size);
        }

        [Fact]
        public void Image_FromAttachmentOrEmpty()
        {
            byte[] png;
            // A small PNG is made in memory to use as attachment data.
            using (var bmp = new Bitmap(8, 4))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                png = ms.ToArray();
            }

            // When AttachmentData is set, the scaled image has exactly the requested 16 x 8 size.
            Assert.Equal(new Size(16, 8), new Signature { AttachmentData = png }.GetScaledImage(new Size(16, 8), false).Size);
            // With neither points nor attachment data, the image is 1 x 1.
            Assert.Equal(new Size(1, 1), new Signature().GetOriginalSizeImage(false).Size);
        }
    }
}
