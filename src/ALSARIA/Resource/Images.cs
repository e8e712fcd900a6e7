/*
 * Looks up images, icons and audio streams by key in the shared resource manager of the generated
 * Resources class, and casts each stored object to the type the caller expects. The enum overloads
 * use the enum member's name as the key, so every member name must match a resource name. Png
 * gives back a blank 16x16 bitmap when nothing is found, while Gif, Icon, Bg(string) and Wav give
 * back null.
 */
using System.ComponentModel;
using System.IO;
using System.Resources;

namespace ALSARIA.Resource
{
    /// <summary>
    /// Tous les Images utilisé dans le programme
    /// </summary>
    public static class Images
    {

        /// <summary>
        /// Hidden from IntelliSense only; callers can still use it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Drawing.Image? Png(string key)
        {
            ResourceManager rm = global::ALSARIA.Resource.Properties.Resources.ResourceManager;
            object? value = rm.GetObject(key);
            // The image files are missing (an empty resource set): a missing image is blank, as image lists need one.
            return (global::System.Drawing.Bitmap?)value ?? new global::System.Drawing.Bitmap(16, 16);
        }


        public static global::System.Drawing.Image? Png(ImageType key)
        {
            // The enum's ToString gives its member name, which becomes the resource key.
            return Png(key.ToString());
        }


        public static global::System.Drawing.Image? Gif(GifType key)
        {
            ResourceManager rm = global::ALSARIA.Resource.Properties.Resources.ResourceManager;
            object? value = rm.GetObject(key.ToString());
            return (global::System.Drawing.Bitmap?)value;
        }

        public static global::System.Drawing.Icon? Icon(IconType key)
        {
            ResourceManager rm = global::ALSARIA.Resource.Properties.Resources.ResourceManager;
            object? value = rm.GetObject(key.ToString());
            return (global::System.Drawing.Icon?)value;
        }



        /// <summary>
        /// Image pour Le background BSV
        /// </summary>
        public static global::System.Drawing.Image? Bg(string key)
        {
            ResourceManager rm = global::ALSARIA.Resource.Properties.Resources.ResourceManager;
            object? value = rm.GetObject(key);
            return (global::System.Drawing.Bitmap?)value;
        }

        /// <summary>
        /// Image pour Le background BSV
        /// </summary>

        public static global::System.Drawing.Image? Bg(BgType key)
        {
            // Goes through Png, so a missing background becomes the blank bitmap rather than null.
            return Png(key.ToString());
        }
    }


    public static class Audio
    {

        public static Stream? Wav(string key)
        {
            ResourceManager rm = global::ALSARIA.Resource.Properties.Resources.ResourceManager;
            var stream = rm.GetObject(key);
            // A resource that is not a Stream makes the cast throw an InvalidCastException.
            if (stream is not null)
                return (Stream)stream;

            else return null;
        }
    }
}
