/*
 * Base for config data that loads its saved JSON on Awake and rewrites the file on every
 * OnDataChanged call.
 */
using CalmeTro.SOFramework;
using CalmeTro.ViewR.Common.Modules;

namespace CalmeTro.ViewR.Unity.Common.Modules
{
    public abstract class ConfigBase : AbstractData, IConfig
    {
        public virtual string Path { get;  set; } = "Config";

        ConfigLoader m_loader = new ConfigLoader();
        ConfigSaver m_saver = new ConfigSaver();

        private void Awake()
        {
            m_loader.Load(this);
        }
        /// <summary>
        /// Saving before the base notification means listeners run after the file is written.
        /// </summary>
        protected void OnDataChanged(string name)
        {
            m_saver.Save(this);
            base.OnDataChanged(name);
        }
    }
}
