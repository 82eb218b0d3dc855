namespace QRScaner
{
    public static class NavigationPage
    {
    }
}
