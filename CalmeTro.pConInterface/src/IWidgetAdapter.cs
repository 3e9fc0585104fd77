/*
 * Read-write view of a host UI widget's state; only Key is read-only.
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
