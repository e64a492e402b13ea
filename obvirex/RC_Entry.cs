/*
 * Declares a plain value record of flags, path strings and two root, key and value triples, plus
 * explicit, non-contiguous integer group codes.
 */
namespace obvirex
{
    /// <summary>
    /// As a struct, it is copied on assignment, so setting a field on a copy read from a collection
    /// leaves the stored entry unchanged.
    /// </summary>
    public struct RCEntry
    {
        public bool Checked;
        public int index;
        public bool Deleted;
        public string DisplayName;
        public string FullPath;
        public string Filename;
        public string Folder;

        public obdavik.TRootKey RootKey;
        public string Key;
        public string Value;
        public bool DeleteKey;
        public bool DeleteValue;

        public obdavik.TRootKey Delete_Root;
        public string Delete_Key;
        public string Delete_Value;

        public int GroupIndex;
    }

    public enum RC_Groups
    {
        /// <summary>
        /// At 999 it sits well clear of the other codes, which run from 1 to 40 with gaps.
        /// </summary>
        GROUP_ALL = 999,

        GROUP_SHARED = 1,
        GROUP_HELP = 2,
        GROUP_APPPATH = 3,
        GROUP_FONTS = 4,

        GROUP_FILEFORMAT = 5,
        GROUP_ACTIVEXCOM = 6,

        GROUP_EMPTYHELPDIR = 7,
        GROUP_LOSTMRU = 8,
        GROUP_EMPTYOPENWITH = 9,
        GROUP_EMPTYSTARTMENUORDER = 10,

        GROUP_MEDIA = 20,
        GROUP_ICONS = 21,

        GROUP_FILEFORMAT2 = 30,
        GROUP_FILEFORMAT3 = 31,
        GROUP_COMOLE2 = 32,
        GROUP_ACTIVEX2 = 33,
        GROUP_USERASSIST = 34,

        GROUP_MRUITEM = 40,
    }
}
