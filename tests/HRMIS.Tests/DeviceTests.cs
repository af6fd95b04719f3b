/*
 * Starts the app's Android entry through the Phone of StandIn and checks the back key, whose
 * behaviour depends on the static App.App_COID. It then drives ImageResizer directly on pictures
 * built with SkiaSharp and checks sizes, formats, the saved file and the EXIF orientation read
 * back. App_COID is static and shared with the other Phone-collection tests, so Start and the
 * logged-in test put it back to 0 and each test begins logged out.
 */
using System.IO;
using System.Linq;
using HRMIS;
using HRMIS.Droid;
using SkiaSharp;
using StandIn;
using Xunit;

// The Android stand-in: starting MainActivity, the back key, and ImageResizer's picture work.
[Collection("Phone")]
public class DeviceTests
{
    static Phone Start()
    {
        // A nonzero App_COID left by another test would change what the back key does, so it is
        // reset before the app starts.
        App.App_COID = 0;
        return Phone.Start(typeof(MainActivity).Assembly);
    }

    [Fact]
    public void Start_shows_Login_with_its_fields()
    {
        using var phone = Start();
        Assert.NotNull(phone.WaitPage<Login>());
        var screen = phone.Dump();
        Assert.Contains("txtusername Entry", screen);
        Assert.Contains("txtpassword Entry", screen);
        Assert.Contains("btnLogin Button", screen);
    }

    [Fact]
    public void Back_on_Login_asks_to_leave_Batal_stays_Ya_ends()
    {
        using var phone = Start();
        phone.Back();
        Assert.Equal("Keluar aplikasi ini?", phone.WaitDialog().Message);
        // Batal closes the dialog without exiting, leaving no dialog and Login still on top.
        phone.Press("Batal");
        Assert.False(phone.Exited);
        Assert.Empty(phone.Dialogs);
        Assert.IsType<Login>(phone.Top);

        phone.Back();
        phone.WaitDialog("Keluar aplikasi ini?");
        // Ya ends the app with exit code 0.
        phone.Press("Ya");
        Assert.True(phone.Exited);
        Assert.Equal(0, phone.ExitCode);
    }

    [Fact]
    public void Back_while_logged_in_does_nothing()
    {
        using var phone = Start();
        // Set after Start, so the app comes up logged out but the back key then sees a logged-in
        // id.
        App.App_COID = 1001;
        try
        {
            phone.Back();
            // The short wait gives any dialog time to appear before asserting there is none.
            phone.Wait(0.2);
            Assert.Empty(phone.Dialogs);
            Assert.False(phone.Exited);
        }
        finally
        {
            // Reset even when an assertion fails, so later tests in the collection start logged
            // out.
            App.App_COID = 0;
        }
    }

    static byte[] Picture(int width, int height, SKEncodedImageFormat format)
    {
        using var bitmap = new SKBitmap(width, height);
        bitmap.Erase(SKColors.Teal);
        using var data = bitmap.Encode(format, 90);
        return data.ToArray();
    }

    [Fact]
    public void ResizeImage_at_zero_size_gives_a_650_wide_jpeg_and_reports_the_original_size()
    {
        var resizer = new ImageResizer();
        // A PNG in with both sizes 0 comes back as a JPEG halved to 650×450, while ImageWidth and
        // ImageHeight report the 1300×900 input.
        var jpeg = resizer.ResizeImage(Picture(1300, 900, SKEncodedImageFormat.Png), 0, 0);
        Assert.Equal(1300, resizer.ImageWidth());
        Assert.Equal(900, resizer.ImageHeight());
        using var codec = SKCodec.Create(new MemoryStream(jpeg));
        Assert.Equal(SKEncodedImageFormat.Jpeg, codec.EncodedFormat);
        Assert.Equal(650, codec.Info.Width);
        Assert.Equal(450, codec.Info.Height);
    }

    [Fact]
    public void SaveImage_writes_the_c_jpg_and_removes_its_twin()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        // The twin carries the same stamp without the c suffix. Saving the c file must delete it,
        // and the returned path must hold the bytes unchanged.
        var twin = Path.Combine(dir, "20240101120000.jpg");
        File.WriteAllBytes(twin, Picture(10, 10, SKEncodedImageFormat.Jpeg));
        var bytes = Picture(20, 20, SKEncodedImageFormat.Jpeg);
        var saved = new ImageResizer().saveImage(Path.Combine(dir, "20240101120000c.jpg"), bytes);
        Assert.Equal(bytes, File.ReadAllBytes(saved));
        Assert.False(File.Exists(twin));
        Directory.Delete(dir, true);
    }

    // A JPEG with an EXIF APP1 segment holding only the orientation tag (0x0112).
    static byte[] WithOrientation(byte[] jpeg, int orientation)
    {
        byte[] exif = "Exif\0\0"u8.ToArray().Concat(new byte[]
        {
            (byte)'I', (byte)'I', 42, 0, 8, 0, 0, 0,
            1, 0, 0x12, 0x01, 3, 0, 1, 0, 0, 0, (byte)orientation, 0, 0, 0,
            0, 0, 0, 0
        }).ToArray();
        // A JPEG segment length counts its own two length bytes but not the marker, hence the +2.
        // It is written high byte first.
        int length = exif.Length + 2;
        var segment = new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }.Concat(exif);
        // The segment goes right after the first two bytes, the start-of-image marker, ahead of
        // the encoder's own segments.
        return jpeg.Take(2).Concat(segment).Concat(jpeg.Skip(2)).ToArray();
    }

    [Theory]
    [InlineData(1, 0)]
    [InlineData(6, 90)]
    [InlineData(3, 180)]
    [InlineData(8, 270)]
    public void GetCameraPhotoOrientation_reads_the_exif_tag(int orientation, int degrees)
    {
        var path = Path.GetTempFileName();
        File.WriteAllBytes(path, WithOrientation(Picture(40, 30, SKEncodedImageFormat.Jpeg), orientation));
        int read = 0;
        // The degrees come back as the result and the raw tag value through the ref parameter; for
        // example, tag 6 gives 90 with read set to 6.
        Assert.Equal(degrees, new ImageResizer().getCameraPhotoOrientation(path, ref read));
        Assert.Equal(orientation, read);
        File.Delete(path);
    }

    [Fact]
    public void ResetImageSize_reads_the_header()
    {
        var resizer = new ImageResizer();
        var path = Path.GetTempFileName();
        File.WriteAllBytes(path, Picture(300, 200, SKEncodedImageFormat.Jpeg));
        resizer.ResetImageSize(path);
        Assert.Equal(300, resizer.ImageWidth());
        Assert.Equal(200, resizer.ImageHeight());
        File.Delete(path);
        // Reading a file that no longer exists sets the width to -1 rather than keeping the 300
        // read before.
        resizer.ResetImageSize(path);
        Assert.Equal(-1, resizer.ImageWidth());
    }
}
