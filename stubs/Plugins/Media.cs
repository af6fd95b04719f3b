// Stand-in for the Xam.Plugin.Media plug-in (not served by NuGet): the device's camera gives the picture
// (on the screen: `photo PATH`, or `cancel`), stored like the real plug-in under Pictures/Directory/Name
// in the app's storage.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using StandIn;

namespace Plugin.Media.Abstractions
{
    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);
    }
}

namespace Plugin.Media
{
    public class MediaImplementation
    {
        public Task<bool> Initialize() => Task.FromResult(true);

        public bool IsCameraAvailable => Phone.HasCamera;

        public bool IsTakePhotoSupported => Phone.HasCamera;

        public async Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            string taken = await Phone.TakePicture();
            if (taken == null)
                return null;
            string dir = Path.Combine(Phone.StorageDir, "Pictures", options.Directory ?? "");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, options.Name ?? Path.GetFileName(taken));
            File.Copy(taken, path, true);
            return new MediaFile(path);
        }
    }

    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();
    }
}
