/*
 * Keeps the program's user-facing message texts and dialog captions in one place. Texts built with
 * Environment.NewLine are static fields rather than constants, because that property is not a
 * compile-time constant. Several texts carry percent-delimited tokens that are not filled in here.
 */
namespace MonsterEditor
{
    using System;

    public static class TMessages
    {
        public const string _FileExtensionOpen = "You are only allowed to run txt files.";
        public const string _FileExtensionSave = "You are only allowed to save as txt files.";
        public const string _FileLoadFailed = "File was not loaded!";
        public const string _FileLoadStart = "Reading Data from the file. Please wait...";
        public const string _FileLoadSuccess = "Data in file successfully loaded.";
        public const string _FileCheckSuccess = "Data in file successfully checked.";
        public const string _FileSaveSuccess = "All Data have been successfully saved into the file.";
        public const string _FileClose = "File is successfully closed";
        /// <summary>
        /// %Value% and %Column% are placeholder tokens left in the text. The allowed range 0
        /// through 9999999 appears here only as wording and is not enforced anywhere in this class.
        /// </summary>
        public static string _InvalidNumber = "You're not allowed to set '%Value%' as '%Column%'!" + Environment.NewLine + "Please enter correct number: [0..9999999]";
        public static string _InvalidText = "You're not allowed to set '%Value%' as '%Column%'!" + Environment.NewLine + "Please enter correct text without symbols: '//', '\"'.";
        public static string _InvalidChangeCommentStatus = "Given line has no correct format.";

        /// <summary>
        /// Title-bar texts, one for question dialogs and one for plain message dialogs.
        /// </summary>
        public static class SCaption
        {
            public const string _Question = "[Question] MU MonsterEditor";
            public const string _Message = "[Message] MU MonsterEditor";
        }

        public static class SQuestion
        {
            public static string _Quit = "Please confirm exit from the program 'MU MonsterEditor'." + Environment.NewLine + "Are you sure?";
            public static string _Close = "Please confirm closing the file." + Environment.NewLine + "Are you sure?";
            public static string _Save = "Do you want to save the changes?";
            public static string _ReplaceAll = "Please confirm overwriting all the data in the given expression." + Environment.NewLine + "Continue?";
            public static string _ClearRegEdit = "Please confirm deleting saved settings." + Environment.NewLine + "Please confirm...";
            /// <summary>
            /// %NAME% and %ID% are upper-case tokens, unlike the %Value% style above, so any string
            /// replacement must match that case exactly.
            /// </summary>
            public static string _Delete = "Please confirm deleting row '%NAME%' (ID: %ID%)." + Environment.NewLine + "The row will be permanently deleted!";
        }
    }
}
