/*
 * Holds the description of one registry setting as a struct of plain fields, plus enums listing
 * the control kinds, operating systems, root keys and value formats such a setting can name.
 */
using System;
using ashdevtools.Strings;
using System.Security;
using Microsoft.Win32;

namespace obdavik
{
    #region TDBEntry Struct
    public struct TDBEntry
    {
        public int ID;
        public int HelpID;
        public int Category;
        public int SubCategory;
        public int OS;
        public bool NeedReboot;
        public bool Dangerous;
        public bool ExecuteSpecialCode;
        public int ControlTyp;
        public int RootKey;
        public string Key;
        public string Value;
        public int ValueFormat;
        public bool Default_DeleteValue;
        public bool Default_IgnoreWhenReset;
        public string Default;
        /// <summary>
        /// Unsigned, so none of the spin edit bounds can go below zero.
        /// </summary>
        public UInt32 SpinEdit_Min;
        public UInt32 SpinEdit_Max;
        public UInt32 SpinEdit_Step;
        public string CheckBox_Checked;
        public string CheckBox_Unchecked;
    }
    #endregion
    #region TControlTyp Enum
    /// <summary>
    /// Numbered from 0 by position, CHECKBOX 0 to LINK 9; inserting or reordering members shifts
    /// those numbers.
    /// </summary>
    public enum TControlTyp
    {
        CHECKBOX,
        SPINEDIT,
        EDIT,
        FILENAME_BMP,
        SPECIAL,
        ICON,
        COLOR,
        FOLDER,
        FILENAME_EXE,
        LINK
    }
    #endregion
    #region TOSTweak Enum
    /// <summary>
    /// Each value is a separate bit, so they can be OR-ed: Win2000 | WinXP gives 3.
    /// </summary>
    public enum TOSTweak
    {
        Win2000 = 1,
        WinXP = 2,
        WinVista = 4
    }
    #endregion
    #region TRootKey Enum
    public enum TRootKey
    {
        HKLM,
        HKCL,
        HKCR,
        HKUS
    }
    #endregion
    #region TValueFormat Enum
    public enum TValueFormat
    {
        DWORD,
        String,
        Binary
    }
    #endregion
}
