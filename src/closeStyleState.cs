namespace velronia
{
    // The close-button styles that class_form._changeCloseStyle takes.
    internal static class closeStyleState
    {
        public const int 不留按钮区域 = 0;
    }
}
