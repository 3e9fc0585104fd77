/*
 * Holds the settings of an import: import and load file paths, a string array of settings, a float
 * scale and a new-scene flag. Each one is written through a setter, read through a callback query
 * and reported by a change event.
 */
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices
{
    public interface IImportService
    {
        event EventHandler<ProcessEventArgs> ImportFilePathChanged;
        event EventHandler<ProcessEventArgs> LoadFilePathChanged;
        event EventHandler<ProcessEventArgs> SettingsChanged;
        event EventHandler<ProcessEventArgs> ScaleChanged;
        event EventHandler<ProcessEventArgs> NewSceneRequiredChanged;
        /// <summary>
        /// Import activity is read-only here: it has an event and a query but no setter.
        /// </summary>
        event EventHandler<ProcessEventArgs> ImportActiveChanged;

        void SetImportFilePath(string path);
        void SetLoadFilePath(string path);
        void SetSettings(string[] settings);
        void SetScale(float value);
        void SetNewSceneRequired(bool isRequired);

        void RequestDataImportFilePath(Action<string> responseReceiver);
        void RequestDataLoadFilePath(Action<string> responseReceiver);
        void RequestDataSettings(Action<string[]> responseReceiver);
        void RequestDataScale(Action<float> responseReceiver);
        void RequestDataNewSceneRequired(Action<bool> responseReceiver);
        void RequestDataImportActive(Action<bool> responseReceiver);
    }
}
