using System;

/// <summary>
/// Result of the update check handed to MainForm.CheckUpdateAvailable. av set means the check
/// failed; ax is the version text read from the version file, aw the same parsed.
/// </summary>
public sealed class VersionInfo {
    public bool av;
    public string ax = string.Empty;
    public Version aw;
}

/// <summary>
/// A downloaded installer for MainForm.HandleInstaller. at set means the download failed; au is
/// the installer's path.
/// </summary>
public sealed class InstallerInfo {
    public bool at;
    public string au = string.Empty;
}
