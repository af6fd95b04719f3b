/*
 * Decodes image bytes, scales them and re-encodes them as JPEG, storing the source's pixel size in
 * static fields shared by every instance. ImageWidth and ImageHeight report whatever ResizeImageX
 * or ResetImageSize last stored, so one of those must run first. It also reads a photo's EXIF
 * orientation as rotation degrees and writes image bytes to disk.
 */
using Android.Graphics;
using System.IO;
using System;
using Android.Media;
[assembly: Xamarin.Forms.Dependency(typeof(HRMIS.Droid.ImageResizer))]

namespace HRMIS.Droid
{
    public class ImageResizer : IimageResizer
    {
        /// <summary>
        /// These are static, so the last recorded size is visible through any instance and is
        /// overwritten by each resize or reset.
        /// </summary>
        private static int imgwidth;
        private static int imgheight;

        /// <summary>
        /// An int's text always parses back, so the getter returns the stored value unchanged.
        /// </summary>
        public static int ImgWidth { get { int ca = 0; if (Int32.TryParse(imgwidth.ToString(), out ca)) { return ca; } else { return imgwidth; } } set => imgwidth = value; }
        public static int ImgHeight { get { int ca = 0; if (Int32.TryParse(imgheight.ToString(), out ca)) { return ca; } else { return imgheight; } } set => imgheight = value; }

        public ImageResizer()
        {
        }

        public byte[] ResizeImage(byte[] imageData, float width, float height)
        {
            return ResizeImageX(imageData, width, height);
        }

        public byte[] ResizeImageX(byte[] imageData, float width, float height)
        {
            Bitmap originalImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);

            ImgWidth = originalImage.Width;
            ImgHeight = originalImage.Height;

            Bitmap resizedImage;
            // A zero in either dimension discards both, and the image is fitted to about 650
            // pixels wide with its aspect ratio kept.
            if (width == 0 || height == 0)
            {
                float k = 0;
                // This is integer division: a 4000-pixel-wide image gives k = 162, so width =
                // 4000*162/1000 = 648, and the height scales by the same 0.162.
                k = 650000 / originalImage.Width;
                height = (originalImage.Height * k / 1000);
                width = (originalImage.Width * k / 1000);
            }

            // Filter is false, so scaling uses nearest-neighbour sampling.
            resizedImage = Bitmap.CreateScaledBitmap(originalImage, (int)width, (int)height, false);

            using (MemoryStream ms = new MemoryStream())
            {
                // Quality 100 is the least lossy JPEG setting.
                resizedImage.Compress(Bitmap.CompressFormat.Jpeg, 100, ms);
                // Both bitmaps' native pixels are freed here, not left to the collector.
                resizedImage.Recycle();
                originalImage.Recycle();
                return ms.ToArray();
            }
        }

        public int ImageWidth()
        {
            return ImgWidth;
        }

        public int ImageHeight()
        {
            return ImgHeight;
        }

        public int getCameraPhotoOrientation(String imagePath, ref int imgOrietation)
        {
            int rotate = 0;

            Java.IO.File imageFile = new Java.IO.File(imagePath);
            ExifInterface exif = new ExifInterface(imageFile.AbsolutePath);
            // A missing tag defaults to 1 (normal), and the raw tag value is passed back through
            // the ref argument.
            imgOrietation = exif.GetAttributeInt(ExifInterface.TagOrientation, 1);

            // Determine rotation based on the EXIF orientation tag, utilizing
            // constants available in the ExifInterface class.
            switch (imgOrietation)
            {
                case (int)Android.Media.Orientation.Rotate270:
                    rotate = 270;
                    break;

                case (int)Android.Media.Orientation.Rotate180:
                    rotate = 180;
                    break;

                case (int)Android.Media.Orientation.Rotate90:
                    rotate = 90;
                    break;
            }
            // Any other tag value, including normal and mirrored ones, leaves rotate at 0.
            return rotate;
        }

        public string saveImage(string imagePath, byte[] bImage)
        {
            // Every "c.jpg" in the path becomes ".jpg", so writing "img1c.jpg" first deletes
            // "img1.jpg".
            string path = imagePath.Replace("c.jpg", ".jpg");
            if (File.Exists(path))
            {
                File.Delete(path);
            }

            // Write file
            File.WriteAllBytes(imagePath, bImage);
            return imagePath;
        }

        public Stream ImageStream(string imagePath)
        {
            return new MemoryStream();
        }

        public void ResetImageSize(string imagePath)
        {
            var option = new BitmapFactory.Options { InJustDecodeBounds = true };
            // With InJustDecodeBounds set, only the header is read and no bitmap is allocated, but
            // OutWidth and OutHeight are filled.
            BitmapFactory.DecodeFile(imagePath, option);
            ImgHeight = option.OutHeight;
            ImgWidth = option.OutWidth;
        }
    }
}
