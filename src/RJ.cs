/*
 * Folder paths for assets and cached downloads, as string constants.
 */
namespace EnjoyUI
{
    public static class RJ
    {
        public const string ASSET_PATH = "assets";
        public const string CACHED_DOWNLOAD_FOLDER_PATH = "cached_downloads/";
    }
}
