/*
 * Lists safety severity levels; the Obsolete error flag makes any reference a compile error.
 */
using System;

namespace GUIDeviceLibrary.SafetyPopup
{
    [Obsolete("Use the DD.FM.Architecture.SafetyParams.eSafetyType type instead of this type", true)]
    public enum eSafetyType
    {
        Danger = 0,
        Warning,
        Caution,
        /// <summary>
        /// Implicitly valued 3.
        /// </summary>
        CautionWithoutExclam
    }
}
