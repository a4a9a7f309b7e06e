/*
 * Supplies each panel's icon set as static read-only bitmaps, all built by one factory that
 * returns a new blank 16 by 16 image. Each property is initialised once, before its class is first
 * used, so repeated reads return the same Bitmap object and no property is null.
 */
using System.Drawing;

namespace EvraBex
{
    // The panels' icon resources are not in the repository: each icon is a blank placeholder.
    internal static class BlankIcon
    {
        /// <summary>
        /// Each call creates a separate Bitmap, so no two properties share an instance, not even
        /// same-named icons such as OK in different panels.
        /// </summary>
        internal static Bitmap Make() { return new Bitmap(16, 16); }
    }

    internal static class IconsCertificateTasksPanel
    {
        internal static Bitmap Help { get; } = BlankIcon.Make();
        internal static Bitmap Loading { get; } = BlankIcon.Make();
        internal static Bitmap OK { get; } = BlankIcon.Make();
        internal static Bitmap Rejected { get; } = BlankIcon.Make();
        internal static Bitmap Warning { get; } = BlankIcon.Make();
    }

    internal static class IconsTrustListPanel
    {
        internal static Bitmap Certificate { get; } = BlankIcon.Make();
        internal static Bitmap OK { get; } = BlankIcon.Make();
        internal static Bitmap Refresh { get; } = BlankIcon.Make();
        internal static Bitmap Rejected { get; } = BlankIcon.Make();
    }

    internal static class IconsFormRestartBackground
    {
        internal static Bitmap Help { get; } = BlankIcon.Make();
        internal static Bitmap Loading { get; } = BlankIcon.Make();
        internal static Bitmap OK { get; } = BlankIcon.Make();
    }

    internal static class IconsOptionsSetupRunMode
    {
        internal static Bitmap Unavailable { get; } = BlankIcon.Make();
        internal static Bitmap thumb_up { get; } = BlankIcon.Make();
        internal static Bitmap thumb_down { get; } = BlankIcon.Make();
    }

    internal static class IconsOptionsSetupPath
    {
        internal static Bitmap Unavailable { get; } = BlankIcon.Make();
    }

    /// <summary>
    /// Like the other classes, its properties are get-only, so callers cannot replace an icon at
    /// run time.
    /// </summary>
    internal static class IconsGDS
    {
        internal static Bitmap Search { get; } = BlankIcon.Make();
        internal static Bitmap Show { get; } = BlankIcon.Make();
    }
}
