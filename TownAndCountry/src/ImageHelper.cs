using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;

namespace TownAndCountry
{
    public enum ImageType
    {
        Logo_TownAndCountry_300, email, facebook, share
    }

    static class ImageHelper
    {
        static Dictionary<ImageType, Drawable> images;

        /// <summary>
        /// The images the main screen uses, loaded from the drawables of the same name on first use.
        /// </summary>
        public static Dictionary<ImageType, Drawable> Images
        {
            get
            {
                if (images == null)
                {
                    images = new Dictionary<ImageType, Drawable>();
                    foreach (ImageType imageType in System.Enum.GetValues(typeof(ImageType)))
                        images[imageType] = GetBitmapDrawable(Application.Context, imageType.ToString());
                }
                return images;
            }
        }

        /// <summary>
        /// A drawable by its resource name, or an image of the assets by its path.
        /// </summary>
        public static Drawable GetBitmapDrawable(Context context, string imageFile)
        {
            if (imageFile.Contains("/"))
                return Drawable.CreateFromStream(context.Assets.Open(imageFile), imageFile);
            var id = context.Resources.GetIdentifier(imageFile, "drawable", context.PackageName);
            return context.GetDrawable(id);
        }
    }
}
