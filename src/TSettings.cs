/*
 * Holds the editor's process-wide state in static nested classes: the open file and its flags,
 * general program settings, UI and tray preferences, and find and replace history. Because every
 * class is static, there is one shared copy, and a value set anywhere is seen everywhere. Nothing
 * here writes to disk or the registry, so values last only as long as the process.
 * General.RegistryKEY holds a subkey path in the form that TRegistry's _KEY parameter takes.
 */
namespace MonsterEditor
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public static class TSettings
    {
        /// <summary>
        /// The working state of the open file: its path, a change flag and a load-success flag. It
        /// starts as an empty path with both flags false.
        /// </summary>
        public static class VarSettings
        {
            private static string _bor_FileName = string.Empty;
            private static bool _bor_Main_SaveChange = false;
            private static bool _bor_IsFileLoadSuccess = false;

            /// <summary>
            /// An empty string marks that no file name is set. The setter accepts any value, null
            /// included, without checks.
            /// </summary>
            public static string bor_FileName
            {
                get
                {
                    return _bor_FileName;
                }
                set
                {
                    _bor_FileName = value;
                }
            }

            public static bool bor_Main_SaveChange
            {
                get
                {
                    return _bor_Main_SaveChange;
                }
                set
                {
                    _bor_Main_SaveChange = value;
                }
            }

            public static bool bor_IsFileLoadSuccess
            {
                get
                {
                    return _bor_IsFileLoadSuccess;
                }
                set
                {
                    _bor_IsFileLoadSuccess = value;
                }
            }
        }

        public static class General
        {
            /// <summary>
            /// Holds the ~year token that ProgramCaption replaces on every read; this constant is
            /// never returned directly.
            /// </summary>
            private const string _ProgramCaption = "MU MonsterEditor © ~year LordaTix";
            /// <summary>
            /// The path is relative to a hive and is passed as the _KEY argument of the TRegistry
            /// methods.
            /// </summary>
            public const string RegistryKEY = @"Software\Nwx\MUMonsterEditor";
            /// <summary>
            /// Never assigned in the static constructor, so it starts as FormWindowState.Normal,
            /// the enum's zero value.
            /// </summary>
            private static FormWindowState _MainWindowState;
            private static string _Welcome;
            private static bool _ExitMessage;
            private static bool _CloseMessage;
            private static bool _CloseToTray;
            private static bool _Close;

            /// <summary>
            /// Comes from Application.ProductVersion, which is read from the assembly's metadata
            /// rather than stored here.
            /// </summary>
            public static string FileVersion
            {
                get
                {
                    return Application.ProductVersion;
                }
            }

            /// <summary>
            /// Fixed text in the same day.month.year layout that TDateTime.GetDate produces.
            /// </summary>
            public static string CreationDate
            {
                get
                {
                    return "28.07.2008";
                }
            }

            public static FormWindowState MainWindowState
            {
                get
                {
                    return _MainWindowState;
                }
                set
                {
                    _MainWindowState = value;
                }
            }

            /// <summary>
            /// If the current year equals the year written in the code, ~year becomes that single
            /// year. Otherwise it becomes a range from that year to the current one, so the caption
            /// changes each new year without any edit here.
            /// </summary>
            public static string ProgramCaption
            {
                get
                {
                    DateTime now = DateTime.Now;
                    return _ProgramCaption.Replace("~year", ((now.Year.ToString() == "2008") ? "2008" : ("2008-" + DateTime.Now.Year.ToString())));
                }
            }

            /// <summary>
            /// Read-only; its text is set once in the static constructor.
            /// </summary>
            public static string Welcome
            {
                get
                {
                    return _Welcome;
                }
            }

            public static bool ExitMessage
            {
                get
                {
                    return _ExitMessage;
                }
                set
                {
                    _ExitMessage = value;
                }
            }

            public static bool CloseMessage
            {
                get
                {
                    return _CloseMessage;
                }
                set
                {
                    _CloseMessage = value;
                }
            }

            /// <summary>
            /// Kept separately from Tray.close_To_Tray; nothing in this class keeps the two in
            /// step.
            /// </summary>
            public static bool CloseToTray
            {
                get
                {
                    return _CloseToTray;
                }
                set
                {
                    _CloseToTray = value;
                }
            }

            public static bool Close
            {
                get
                {
                    return _Close;
                }
                set
                {
                    _Close = value;
                }
            }

            /// <summary>
            /// Runs before the first use of any General member. It sets the welcome text and the
            /// defaults: exit and close confirmations on, and CloseToTray and Close off.
            /// </summary>
            static General()
            {
                _Welcome = "Hello and Welcome!" + Environment.NewLine + Environment.NewLine + "We are hoping that this free program will become the best assistant for you in your server's management." + Environment.NewLine + "If you get an issue, suggest or thank then feel free to enter our support forum!" + Environment.NewLine + Environment.NewLine + "Enjoy!" + Environment.NewLine + Environment.NewLine + "With the respect, " + Environment.NewLine + "LordaTix Team. (Nwx Team)";
                _ExitMessage = true;
                _CloseMessage = true;
                _CloseToTray = false;
                _Close = false;
            }
        }

        /// <summary>
        /// All four flags start false as unset bools, while General.ExitMessage and CloseMessage
        /// start true, so the two groups can differ until something copies one into the other.
        /// </summary>
        public static class UI
        {
            private static bool _show_Confirmation_Dialog_On_Exit;
            private static bool _show_Confirmation_Dialog_On_Close;
            private static bool _always_On_Top;
            private static bool _delete_Saved_Setting;

            public static bool show_Confirmation_Dialog_On_Exit
            {
                get
                {
                    return _show_Confirmation_Dialog_On_Exit;
                }
                set
                {
                    _show_Confirmation_Dialog_On_Exit = value;
                }
            }

            public static bool show_Confirmation_Dialog_On_Close
            {
                get
                {
                    return _show_Confirmation_Dialog_On_Close;
                }
                set
                {
                    _show_Confirmation_Dialog_On_Close = value;
                }
            }

            public static bool always_On_Top
            {
                get
                {
                    return _always_On_Top;
                }
                set
                {
                    _always_On_Top = value;
                }
            }

            public static bool delete_Saved_Setting
            {
                get
                {
                    return _delete_Saved_Setting;
                }
                set
                {
                    _delete_Saved_Setting = value;
                }
            }
        }

        /// <summary>
        /// All five tray flags start false because none is given an initializer.
        /// </summary>
        public static class Tray
        {
            private static bool _minimize_To_Tray;
            private static bool _close_To_Tray;
            private static bool _single_Click_On_Tray_Icon_to_Open;
            private static bool _always_Show_Tray_Icon;
            private static bool _show_Balloon_Notifications_In_Tray;

            public static bool minimize_To_Tray
            {
                get
                {
                    return _minimize_To_Tray;
                }
                set
                {
                    _minimize_To_Tray = value;
                }
            }

            public static bool close_To_Tray
            {
                get
                {
                    return _close_To_Tray;
                }
                set
                {
                    _close_To_Tray = value;
                }
            }

            public static bool single_Click_On_Tray_Icon_to_Open
            {
                get
                {
                    return _single_Click_On_Tray_Icon_to_Open;
                }
                set
                {
                    _single_Click_On_Tray_Icon_to_Open = value;
                }
            }

            public static bool always_Show_Tray_Icon
            {
                get
                {
                    return _always_Show_Tray_Icon;
                }
                set
                {
                    _always_Show_Tray_Icon = value;
                }
            }

            public static bool show_Balloon_Notifications_In_Tray
            {
                get
                {
                    return _show_Balloon_Notifications_In_Tray;
                }
                set
                {
                    _show_Balloon_Notifications_In_Tray = value;
                }
            }
        }

        /// <summary>
        /// The two lists are public mutable fields created once and never replaced, so references
        /// held elsewhere stay valid, and duplicates are not filtered. Both indexes start at -1,
        /// the value WinForms list controls use for no selection.
        /// </summary>
        public static class Find
        {
            private static bool _MatchWholeWordOnly = false;
            private static bool _MatchCase = false;
            public static List<string> FindList = new List<string>();
            public static List<string> ReplaceList = new List<string>();
            private static int _FindSelectIndex = -1;
            private static int _FindTypeSelectIndex = -1;

            public static bool MatchWholeWordOnly
            {
                get
                {
                    return _MatchWholeWordOnly;
                }
                set
                {
                    _MatchWholeWordOnly = value;
                }
            }

            public static bool MatchCase
            {
                get
                {
                    return _MatchCase;
                }
                set
                {
                    _MatchCase = value;
                }
            }

            public static int FindSelectIndex
            {
                get
                {
                    return _FindSelectIndex;
                }
                set
                {
                    _FindSelectIndex = value;
                }
            }

            public static int FindTypeSelectIndex
            {
                get
                {
                    return _FindTypeSelectIndex;
                }
                set
                {
                    _FindTypeSelectIndex = value;
                }
            }
        }
    }
}
