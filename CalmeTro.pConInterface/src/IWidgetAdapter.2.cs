/*
 * Host UI widget, identified by key, with enabled, visible, caption, hint and value state.
 */
namespace CalmeTro.pConInterface
{
    public interface IWidgetAdapter
    {
        bool IsEnabled { get; set; }
        bool IsVisible { get; set; }
        string Caption { get; set; }
        string Hint { get; set; }
        string Key { get; }
        string Value { get; set; }
    }
}
