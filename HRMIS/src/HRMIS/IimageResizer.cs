/*
 * Declares image operations that take bytes or a file path: resizing bytes to a target width and
 * height, reading size and orientation, saving, streaming and resetting size.
 */
using Xamarin.Forms;

namespace HRMIS
{
    /// <summary>
    /// http://stackoverflow.com/questions/25000358/resize-image-in-xamarin
    /// </summary>
    public interface IimageResizer
    {
        byte[] ResizeImage(byte[] imageData, float width, float height);

        int ImageWidth();
        int ImageHeight();
        /// <summary>
        /// The ref parameter lets an implementation hand back an orientation value alongside the
        /// int result.
        /// </summary>
        int getCameraPhotoOrientation(string imagePath, ref int imgOrietation);
        string saveImage(string imagePath, byte[] bImage);
        System.IO.Stream ImageStream(string imagePath);
        void ResetImageSize(string imagePath);
    }
}
