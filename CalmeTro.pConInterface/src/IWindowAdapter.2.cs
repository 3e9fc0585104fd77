/*
 * Host window with content, title, visibility and an initial client area size.
 */
namespace CalmeTro.pConInterface
{
    public interface IWindowAdapter
    {
        object Content { get; set; }
        string Title { get; set; }
        string Name { get; }
        bool Visible { get; set; }

        void SetInitialClientArea(double width, double height);
    }
}
