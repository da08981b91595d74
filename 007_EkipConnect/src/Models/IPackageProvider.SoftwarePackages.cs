/*
 * Disposable source of software packages, refreshable on its own or from another device.
 */
using System;

namespace EkipConnect.Models;

public interface IPackageProvider : IDisposable
{
    PackageCollection SoftwarePackages { get; }

    void RefreshPackages();

    void RefreshPackages(Device srcDevice);

    void DisposePackages();
}
