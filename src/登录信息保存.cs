namespace velronia
{
    // The signed-in account, kept for the session: set by login and register, read by the avatar
    // panel and its cloud pages.
    internal static class 登录信息保存
    {
        public static string username = "";
        public static string password = "";
        public static int loginOK = 0;
    }
}
