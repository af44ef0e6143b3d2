// Stand-in for Unity Ads: no video is fetched or played; Show prints one line for what a player would see.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool IsReady()
        {
            return true;
        }

        public static void Show()
        {
            System.Console.WriteLine("ad: Unity Ads video shown");
        }
    }
}
