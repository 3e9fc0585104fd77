/*
 * View of a host window: its name, content, title, visibility and initial client size.
 */
namespace CalmeTro.pConInterface
{
  public interface IWindowAdapter
  {
    string Name { get; }
    
    object Content { get; set; }
    
    string Title { get; set; }
    
    bool Visible { get; set; }

    void SetInitialClientArea(double width, double height);
  }
}
