/*
 * Empty class with only a parameterless constructor; holds no state.
 */
namespace WebView
{
    public class MyClass
    {
        public MyClass()
        {
        }
    }
}
