/*
 * Stores a handwritten signature as a list of points, in which points with a -1 coordinate split
 * the strokes. It renders the signature as a GDI+ Bitmap, a GIF byte array or a WPF DrawingImage.
 * SignatureString and SignaturePoints are two forms of the same data, and setting either rebuilds
 * the other. Rendering picks its source in priority order: point data first, then AttachmentData
 * image bytes, then AttachmentText for WPF only. GetSize and GetScaledPoints fit the points into
 * the target area, and the draw methods add the margin back when drawing lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WinFormColor = System.Drawing.Color;
using WinFormsPoint = System.Drawing.Point;
using Size = System.Drawing.Size;
using Rectangle = System.Drawing.Rectangle;
using Pen = System.Drawing.Pen;
using Brushes = System.Drawing.Brushes;

namespace Quavozo.Utility
{
    /// <summary>
    /// Represents a signature made up of one or more lines drawn between points.
    /// </summary>
    public class Signature
    {
        /// <summary>
        /// Points in stroke order. A point with X or Y equal to -1 marks a break between strokes
        /// and is never drawn.
        /// </summary>
        private List<WinFormsPoint> _signaturePoints = new List<WinFormsPoint>();

        private string _signatureString;
        /// <summary>
        /// Text form "x1,y1,x2,y2,...", and assigning it replaces the point list. For example,
        /// "10,20,-1,-1,30,40" gives (10,20), a break, then (30,40).
        /// </summary>
        public string SignatureString
        {
            get { return _signatureString; }
            set
            {
                _signatureString = value;
                _signaturePoints = CreateSignaturePoints(_signatureString);
            }
        }

        public string AttachmentText { get; set; }
        public byte[] AttachmentData { get; set; }
        public string AttachmentFileName { get; set; }

        /// <summary>
        /// Assigning a list regenerates SignatureString from it. The list is stored by reference,
        /// so later edits to that list are not reflected in SignatureString.
        /// </summary>
        public List<WinFormsPoint> SignaturePoints
        {
            get { return _signaturePoints; }
            set
            {
                _signaturePoints = value;
                _signatureString = CreateSignatureString(_signaturePoints);
            }
        }

        /// <summary>
        /// Gets a list of scaled signature points.
        /// All points are scaled to fit the indicated size.
        /// The scaling process will preserve the original image shape.
        /// The image will be translated into the upper left corner of the indicated size.
        /// A border of the indicated margin is added around the scaled image.
        /// </summary>
        public List<WinFormsPoint> GetScaledPoints(Size s, int margin)
        {
            int xOffset = 0;
            int yOffset = 0;
            List<WinFormsPoint> scaledPoints = new List<WinFormsPoint>();
            Rectangle b = GetSize();

            // GetSize stores the largest X and Y in Width and Height, so subtracting X and Y gives
            // the extent. For example, points (10,20) and (30,5) give 20 by 15.
            float originalWidth = b.Width - b.X;
            float originalHeight = b.Height - b.Y;
            // The margin is taken off both sides, and the result is kept at least 1, so the
            // scaling never targets a zero or negative area.
            int targetWidth = Math.Max(1, s.Width - (2 * margin));
            int targetHeight = Math.Max(1, s.Height - (2 * margin));

            // One factor for both axes keeps the shape, and the smaller ratio makes the tighter
            // axis fit exactly. For the 20 by 15 extent with size 150x50 and margin 5, the targets
            // are 140x40, the ratios are 7 and about 2.67, and 2.67 is used.
            float scaleFactor = Math.Min(
                    (float)targetWidth / originalWidth,
                    (float)targetHeight / originalHeight);

            // Centers the scaled points on the looser axis. Here 140 - 20*2.67 is 86.67, which is
            // truncated to 86 and halved to 43 for x, while y gets 0.
            xOffset = Math.Max(0, (int)(targetWidth - originalWidth * scaleFactor) / 2);
            yOffset = Math.Max(0, (int)(targetHeight - originalHeight * scaleFactor) / 2);

            foreach (WinFormsPoint p in _signaturePoints)
            {
                // Points with both coordinates -1 are copied unchanged, so stroke breaks survive
                // scaling.
                if (p.X == -1 && p.Y == -1)
                    scaledPoints.Add(p);
                else
                {
                    // Shifts each point so the minimum lands at 0, then scales and offsets it;
                    // (10,20) becomes (43,40) in the example. The margin is not included here,
                    // because the drawing methods add it.
                    int x = xOffset + (int)((p.X - b.X) * scaleFactor);
                    int y = yOffset + (int)((p.Y - b.Y) * scaleFactor);
                    scaledPoints.Add(new WinFormsPoint(x, y));
                }
            }

            return scaledPoints;

        }

        /// <summary>
        /// Gets a rectangle that represents the boundary of the stored points
        /// </summary>
        public Rectangle GetSize()
        {
            // X and Y end as the smallest coordinates, and Width and Height as the largest
            // coordinates rather than extents. Points with a -1 coordinate are skipped, and with
            // no drawable points all four stay 0.
            Rectangle size = new Rectangle(0, 0, 0, 0);
            // Stays true until the first drawable point, which seeds the minimums; the maximums
            // start from 0 instead.
            bool initialized = true;
            foreach (WinFormsPoint p in _signaturePoints)
            {
                if (p.X != -1 && p.Y != -1)
                {
                    if (initialized)
                    {
                        size.X = p.X;
                        size.Y = p.Y;
                        initialized = false;
                    }
                    else
                    {
                        size.X = Math.Min(size.X, p.X);
                        size.Y = Math.Min(size.Y, p.Y);
                    }

                    size.Width = Math.Max(size.Width, p.X);
                    size.Height = Math.Max(size.Height, p.Y);
                }
            }

            return size;
        }

        /// <summary>
        /// Writes every point, delimiters included, as "x,y," and drops the final comma. It reads
        /// the _signaturePoints field, which the SignaturePoints setter assigns just before this
        /// call.
        /// </summary>
        private string CreateSignatureString(List<WinFormsPoint> points)
        {
            StringBuilder builder = new StringBuilder();

            foreach (WinFormsPoint p in _signaturePoints)
                builder.Append(p.X + "," + p.Y + ",");

            string str = builder.ToString();
            if (str.Length > 0)
                str = str.Substring(0, str.Length - 1);

            return str;
        }

        /// <summary>
        /// Creates a list of System.Drawing.Point objects from the signature string
        /// </summary>
        private List<WinFormsPoint> CreateSignaturePoints(string str)
        {
            List<WinFormsPoint> points = new List<WinFormsPoint>();
            // An empty string, or an odd count of numbers, yields an empty list. Pairs that fail
            // to parse are skipped one pair at a time, so "1,2,a,4" keeps only (1,2).
            if (str == "")
                return points;

            string[] xypoints = str.Split(',');
            if (xypoints.Length % 2 != 0)
                return points;

            int x = -1;
            int y = -1;

            for (int i = 0; i < xypoints.Length - 1; i += 2)
            {
                bool sucess = Int32.TryParse(xypoints[i], out x);
                sucess = sucess && Int32.TryParse(xypoints[i + 1], out y);
                if (sucess)
                    points.Add(new WinFormsPoint(x, y));
            }

            return points;
        }

        /// <summary>
        /// Returns an image of the signature that has the same width and height of the stored point list
        /// </summary>
        public Bitmap GetOriginalSizeImage(bool drawBorder)
        {
            // A null size makes the bitmap match the point extent plus the margin on each side.
            return GetImage(null, 5, drawBorder);
        }
        public Bitmap GetDefaultScaledImage(bool drawBorder)
        {
            // Every image helper uses a 5-pixel margin, and the default size is 150x50.
            return GetImage(new Size(150, 50), 5, drawBorder);
        }
        public Bitmap GetScaledImage(Size size, bool drawBorder)
        {
            return GetImage(size, 5, drawBorder);
        }
        public DrawingImage GetOriginalSizeWPFImage(bool drawBorder)
        {
            return GetWPFImage(null, 5, drawBorder);
        }
        public DrawingImage GetDefaultScaledWPFImage(bool drawBorder)
        {
            return GetWPFImage(new Size(150, 50), 5, drawBorder);
        }
        public DrawingImage GetScaledWPFImage(Size size, bool drawBorder)
        {
            return GetWPFImage(size, 5, drawBorder);
        }


        /// <summary>
        /// Gets an image of the signature as a byte array.
        /// </summary>
        public byte[] GetOriginalSizeImageByteArray(bool drawBorder)
        {
            return GetImageByteArray(GetOriginalSizeImage(drawBorder));
        }

        /// <summary>
        /// Gets an image of the signature as a byte array.
        /// It's dimensions are 150x50 pixels.
        /// </summary>
        public byte[] GetDefaultScaledImageByteArray(bool drawBorder)
        {
            return GetImageByteArray(GetDefaultScaledImage(drawBorder));
        }

        /// <summary>
        /// Gets an image of the signature as a byte array, scaled to the indicated size.
        /// </summary>
        public byte[] GetScaledImageByteArray(Size size, bool drawBorder)
        {
            return GetImageByteArray(GetScaledImage(size, drawBorder));
        }


        /// <summary>
        /// Encodes the bitmap as GIF in memory and returns the bytes.
        /// </summary>
        private byte[] GetImageByteArray(Bitmap img)
        {
            MemoryStream ms = new MemoryStream();
            img.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }

        /// <summary>
        /// Chooses the source by priority: point data when SignatureString is non-empty, otherwise
        /// the AttachmentData image, otherwise a blank 1x1 bitmap. AttachmentText is not rendered
        /// on this path.
        /// </summary>
        private Bitmap GetImage(Size? targetSize, int margin, bool drawBorder)
        {
            if (!String.IsNullOrEmpty(SignatureString))
            {
                return GetSignatureImage(targetSize, margin, drawBorder);
            }
            else if (AttachmentData != null)
            {
                return GetAttachmentDataImage(targetSize, margin, drawBorder);
            }
            else
            {
                return new Bitmap(1, 1);
            }
        }

        private Bitmap GetAttachmentDataImage(Size? targetSize, int margin, bool drawBorder)
        {
            // Decodes AttachmentData as an image. With a target size the result is a new bitmap
            // stretched to that size; without one, the decoded bitmap is returned as is.
            MemoryStream ms = new MemoryStream(this.AttachmentData);
            Bitmap bm = ((Bitmap)System.Drawing.Image.FromStream(ms));
            if (!targetSize.HasValue)
                return bm;

            Bitmap resizedBitmap = new Bitmap(bm, targetSize.Value);
            return resizedBitmap;
        }

        /// <summary>
        /// Returns an image of the signature
        /// </summary>
        private Bitmap GetSignatureImage(Size? targetSize, int margin, bool drawBorder)
        {
            Pen blackPen = new Pen(WinFormColor.Black);
            Pen whitePen = new Pen(WinFormColor.White);
            WinFormsPoint lastPoint = new System.Drawing.Point();

            // Without a size, the bitmap is the point extent plus twice the margin. A 20x15 extent
            // with margin 5 gives 30x25, so the scale factor works out to 1.
            if (!targetSize.HasValue)
            {
                Rectangle size = GetSize();
                int X = size.Width - size.X + (2 * margin);
                int Y = size.Height - size.Y + (2 * margin);
                targetSize = new Size(X, Y);
            }

            List<WinFormsPoint> points = GetScaledPoints(targetSize.Value, margin);

            Bitmap bitmap = new Bitmap(targetSize.Value.Width, targetSize.Value.Height);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // The white fill comes first so the border and lines are drawn over it. The border
            // stops one pixel short of the right and bottom edges so it stays inside the bitmap.
            graphics.FillRectangle(Brushes.White, 0, 0, bitmap.Width, bitmap.Height);
            if (drawBorder)
            {
                graphics.DrawRectangle(blackPen, 0, 0, bitmap.Width - 1, bitmap.Height - 1);
            }
            // An empty lastPoint marks the start of a stroke. The first point after a delimiter
            // draws nothing and only becomes the start of the next line.
            lastPoint = WinFormsPoint.Empty;
            foreach (WinFormsPoint p in points)
            {

                if (IsPointDelimiter(p))
                {
                    lastPoint = WinFormsPoint.Empty;
                }
                else
                {
                    if (!lastPoint.IsEmpty)
                        graphics.DrawLine(blackPen, lastPoint.X + margin, lastPoint.Y + margin, p.X + margin, p.Y + margin);

                    lastPoint = p;
                }
            }

            // The pens and the Graphics are released here, while the bitmap goes back to the
            // caller.
            blackPen.Dispose();
            whitePen.Dispose();
            graphics.Flush();
            graphics.Dispose();

            return bitmap;
        }

        /// <summary>
        /// Uses the same priority as GetImage, with AttachmentText as a third source. With no
        /// source at all, the result is null rather than a blank image.
        /// </summary>
        private DrawingImage GetWPFImage(Size? targetSize, int margin, bool drawBorder)
        {
            if (!String.IsNullOrEmpty(SignatureString))
            {
                return GetWPFSignatureImage(targetSize, margin, drawBorder);
            }
            else if (AttachmentData != null)
            {
                return GetWPFAttachmentDataImage(targetSize, margin, drawBorder);
            }
            else if (!String.IsNullOrEmpty(AttachmentText))
            {
                return GetWPFAttachmentTextImage(targetSize, margin, drawBorder);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// When no size is given, uses the point extent plus the margins, but never less than
        /// minumumSize; a given size is returned unchanged. With no points the extent is 0x0, so
        /// margin 5 gives 10x10 before the minimum is applied.
        /// </summary>
        private Size GetAdjustedTargetSize(Size? targetSize, Size minumumSize, int margin)
        {
            if (!targetSize.HasValue)
            {
                //No size was specified, so return a size that is representative of the windows signature size.

                Rectangle size = GetSize();
                int X = Math.Max(minumumSize.Width, size.Width - size.X + (2 * margin));
                int Y = Math.Max(minumumSize.Height, size.Height - size.Y + (2 * margin));
                targetSize = new Size(X, Y);
            }
            return targetSize.Value;
        }

        private DrawingImage GetWPFSignatureImage(Size? targetSize, int margin, bool drawBorder)
        {
            WinFormsPoint lastPoint = new WinFormsPoint();

            targetSize = GetAdjustedTargetSize(targetSize, new Size(10, 10), margin);
            List<WinFormsPoint> points = GetScaledPoints(targetSize.Value, margin);
            //Write the border to a DrawingGroup.
            GeometryGroup borderGeometry = new GeometryGroup();
            // The border rectangle spans the whole target size and, filled white, serves as the
            // background.
            RectangleGeometry borderRectangle = new RectangleGeometry(new Rect(0, 0, targetSize.Value.Width, targetSize.Value.Height));
            borderGeometry.Children.Add(borderRectangle);

            //Write the lines to a new DrawingGroup.
            GeometryGroup signatureGeometry = new GeometryGroup();

            lastPoint = WinFormsPoint.Empty;
            // Same stroke logic as the bitmap version. Delimiters reset lastPoint, and each other
            // point adds a line from the previous one, offset by the margin.
            foreach (WinFormsPoint p in points)
            {
                if (IsPointDelimiter(p))
                {
                    lastPoint = WinFormsPoint.Empty;
                }
                else
                {
                    if (!lastPoint.IsEmpty)
                    {
                        LineGeometry signatureLine = new LineGeometry(new System.Windows.Point(lastPoint.X + margin, lastPoint.Y + margin),
                            new System.Windows.Point(p.X + margin, p.Y + margin));
                        signatureGeometry.Children.Add(signatureLine);
                    }
                    lastPoint = p;
                }
            }

            //Write the borders DrawGroup to another DrawGroup separately from the signature lines.
            //This acheives the following order of drawing: Border > White background > signature.
            GeometryDrawing borderWritter = new GeometryDrawing();
            borderWritter.Brush = new SolidColorBrush(System.Windows.Media.Colors.White);
            // Without a border, the rectangle is still filled white with no pen, so the image
            // keeps the full target size.
            if (drawBorder)
            {
                borderWritter.Pen = new System.Windows.Media.Pen(new SolidColorBrush(System.Windows.Media.Colors.Black), 1);
            }
            borderWritter.Geometry = borderGeometry;

            GeometryDrawing signatureWritter = new GeometryDrawing();
            signatureWritter.Pen = new System.Windows.Media.Pen(new SolidColorBrush(System.Windows.Media.Colors.Black), 1);
            signatureWritter.Geometry = signatureGeometry;

            // Children are drawn in insertion order, so the signature lines lie on top of the
            // white background.
            DrawingGroup drawingInstance = new DrawingGroup();
            drawingInstance.Children.Add(borderWritter);
            drawingInstance.Children.Add(signatureWritter);

            DrawingImage image = new DrawingImage(drawingInstance);
            return image;
        }
        private DrawingImage GetWPFAttachmentDataImage(Size? targetSize, int margin, bool drawBorder)
        {
            System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.StreamSource = new MemoryStream(AttachmentData);
            bitmapImage.EndInit();

            // The image is placed at its own dimensions, starting at the origin.
            ImageDrawing drawing = new ImageDrawing(bitmapImage, new Rect(0, 0, bitmapImage.Width, bitmapImage.Height));

            DrawingImage image = new DrawingImage(drawing);
            return image;
        }
        private DrawingImage GetWPFAttachmentTextImage(Size? targetSize, int margin, bool drawBorder)
        {
            // With no size given, the area is at least 150x40. The text is drawn in Calibri at
            // size 20, 5 units from the top-left corner, over the white rectangle.
            targetSize = GetAdjustedTargetSize(targetSize, new Size(150, 40), margin);

            DrawingGroup drawingInstance = new DrawingGroup();

            DrawingContext drawingContext = drawingInstance.Open();
            if (drawBorder)
            {
                drawingContext.DrawRectangle(new SolidColorBrush(System.Windows.Media.Colors.White), new System.Windows.Media.Pen(new SolidColorBrush(System.Windows.Media.Colors.Black), 1),
                    new Rect(0, 0, targetSize.Value.Width, targetSize.Value.Height));
            }
            else
            {
                drawingContext.DrawRectangle(new SolidColorBrush(System.Windows.Media.Colors.White), null,
                    new Rect(0, 0, targetSize.Value.Width, targetSize.Value.Height));
            }

            FormattedText text = new FormattedText(AttachmentText, System.Globalization.CultureInfo.CurrentCulture, System.Windows.FlowDirection.LeftToRight, new Typeface("Calibri"), 20, new SolidColorBrush(System.Windows.Media.Colors.Black));
            drawingContext.DrawText(text, new System.Windows.Point(5, 5));

            // Closing the context commits the recorded drawing to drawingInstance, so the
            // DrawingImage is built only after this call.
            drawingContext.Close();

            DrawingImage image = new DrawingImage(drawingInstance);
            return image;
        }

        /// <summary>
        /// True if the point has an X or Y value of -1
        /// </summary>
        private bool IsPointDelimiter(WinFormsPoint p)
        {
            // A point counts as a delimiter when either coordinate is -1, while GetScaledPoints
            // passes a point through unchanged only when both are -1.
            if (p.X != -1 && p.Y != -1)
                return false;
            else
                return true;
        }
    }
}
