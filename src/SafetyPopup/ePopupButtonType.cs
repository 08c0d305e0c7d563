/*
 * Lists popup button sets; because Obsolete's error flag is true, any use fails compilation.
 */
using System;

namespace GUIDeviceLibrary.SafetyPopup
{
    [Obsolete("Use the DD.FM.Architecture.SafetyParams.ePopupButtonType type instead of this type", true)]
    public enum ePopupButtonType
    {
        Ok_Cancel = 0,
        AltF_Cancel = 1,
        /// <summary>
        /// Implicitly valued 2.
        /// </summary>
        Ok
    }
}
