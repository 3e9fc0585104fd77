/*
 * Declares the user settings store and the serializer that loads and saves its data object.
 */
namespace X3G_VR_Viewer.Configuration
{
    public interface IUserConfig
    {
        string LinkInArticleInfo { get; set; }
        bool StartPowerwallWithVR { get; set; }
        bool AutoSynchronization { get; set; }
        bool Grid { get; set; }
        bool Shadows { get; set; }
        bool AmbientOcclusion { get; set; }
        
        float TeleportRange { get; set; }
    }
    
    /// <summary>
    /// UserConfig calls Save after each property change and Load once when it is built.
    /// </summary>
    public interface IUserConfigSerializer
    {
        void Save(UserConfigData userConfigData);
        UserConfigData Load();
    }
}
