/*
 * Exposes a license date: set it by camera name, query it through a callback and watch its change
 * event.
 */
using CalmeTro.Networklib;
using System;

namespace CalmeTro.NetworkServices.About
{
    public interface IAboutService
    {
        void SetLicenseDate(string cameraName);
        void RequestDataLicenseDate(Action<string> responseReceiver);

        event EventHandler<ProcessEventArgs> LicenseDateChanged;
    }
}
