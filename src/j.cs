namespace velronia
{
    // The no-argument delegate that the code hands to Invoke.
    public delegate void j();
}
