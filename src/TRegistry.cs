/*
 * Reads and writes single named registry values under a subkey, and reports failure as a false
 * return with the exception message instead of throwing. Each call opens its own key for writing
 * and creates the subkey when it is absent, so even a read can leave an empty key behind. The
 * _HKEY number picks the hive: 0 for the current user and 1 for the local machine. The key is
 * closed in finally whenever it was opened, so no handle survives between calls.
 */
namespace MonsterEditor
{
    using Microsoft.Win32;
    using System;

    public static class TRegistry
    {
        /// <summary>
        /// The hive numbers taken by the _HKEY arguments.
        /// </summary>
        public static class HKEY
        {
            /// <summary>
            /// Only the current-user hive has a named constant here; the local-machine hive is
            /// chosen by the literal 1 in each switch.
            /// </summary>
            public const int CURRENT_USER = 0;
        }

        /// <summary>
        /// Sets _Value to the named value converted to bool. An absent value yields false through
        /// the default passed to GetValue. A DWord of 1 gives true and 0 gives false. A string
        /// value must read True or False, otherwise the conversion throws and the call returns
        /// false with _Value still false.
        /// </summary>
        public static bool GetValue(int _HKEY, string _KEY, string _Name, out bool _Value, out string gotException)
        {
            bool success = true;
            RegistryKey key = null;
            gotException = string.Empty;
            _Value = false;
            try
            {
                switch (_HKEY)
                {
                    case HKEY.CURRENT_USER:
                        // Opening with writable set to true means even a read needs write access
                        // to the key.
                        key = Registry.CurrentUser.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.CurrentUser.CreateSubKey(_KEY);
                        }
                        break;

                    // Hive number 1 selects HKEY_LOCAL_MACHINE. If the account may not open or
                    // create the key there, the exception is caught and the method returns false.
                    case 1:
                        key = Registry.LocalMachine.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.LocalMachine.CreateSubKey(_KEY);
                        }
                        break;
                }
                // Any _HKEY other than 0 or 1 leaves key null, so this line throws
                // NullReferenceException, and the catch reports that as failure.
                _Value = Convert.ToBoolean(key.GetValue(_Name, false));
            }
            catch (Exception exception)
            {
                success = false;
                gotException = exception.Message;
            }
            finally
            {
                // key is still null when opening or creating threw, or when _HKEY matched no case.
                if (key != null)
                {
                    key.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// _Value starts at -1, which a failed read leaves in place, while an absent value reads as
        /// 0 through the default below. For example, a DWord 42 or the string "42" gives 42, and
        /// the string "abc" makes the call return false with -1.
        /// </summary>
        public static bool GetValue(int _HKEY, string _KEY, string _Name, out int _Value, out string gotException)
        {
            bool success = true;
            RegistryKey key = null;
            gotException = string.Empty;
            _Value = -1;
            try
            {
                switch (_HKEY)
                {
                    case HKEY.CURRENT_USER:
                        key = Registry.CurrentUser.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.CurrentUser.CreateSubKey(_KEY);
                        }
                        break;

                    case 1:
                        key = Registry.LocalMachine.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.LocalMachine.CreateSubKey(_KEY);
                        }
                        break;
                }
                _Value = Convert.ToInt32(key.GetValue(_Name, 0));
            }
            catch (Exception exception)
            {
                success = false;
                gotException = exception.Message;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// An absent value reads as the empty string, which is also what _Value holds after a
        /// failure, so only the return value tells the two apart.
        /// </summary>
        public static bool GetValue(int _HKEY, string _KEY, string _Name, out string _Value, out string gotException)
        {
            bool success = true;
            RegistryKey key = null;
            gotException = string.Empty;
            _Value = string.Empty;
            try
            {
                switch (_HKEY)
                {
                    case HKEY.CURRENT_USER:
                        key = Registry.CurrentUser.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.CurrentUser.CreateSubKey(_KEY);
                        }
                        break;

                    case 1:
                        key = Registry.LocalMachine.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.LocalMachine.CreateSubKey(_KEY);
                        }
                        break;
                }
                _Value = Convert.ToString(key.GetValue(_Name, string.Empty));
            }
            catch (Exception exception)
            {
                success = false;
                gotException = exception.Message;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// Writes _Value as a REG_DWORD and creates the subkey first if needed. The result is false
        /// on any exception, for example when the hive number matches no case.
        /// </summary>
        public static bool SetValue(int _HKEY, string _KEY, string _Name, int _Value, out string gotException)
        {
            bool success = true;
            RegistryKey key = null;
            gotException = string.Empty;
            try
            {
                switch (_HKEY)
                {
                    case HKEY.CURRENT_USER:
                        key = Registry.CurrentUser.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.CurrentUser.CreateSubKey(_KEY);
                        }
                        break;

                    case 1:
                        key = Registry.LocalMachine.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.LocalMachine.CreateSubKey(_KEY);
                        }
                        break;
                }
                key.SetValue(_Name, _Value, RegistryValueKind.DWord);
            }
            catch (Exception exception)
            {
                success = false;
                gotException = exception.Message;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return success;
        }

        /// <summary>
        /// Writes _Value as REG_SZ. A null _Value makes RegistryKey.SetValue throw
        /// ArgumentNullException, which is returned as false with its message.
        /// </summary>
        public static bool SetValue(int _HKEY, string _KEY, string _Name, string _Value, out string gotException)
        {
            bool success = true;
            RegistryKey key = null;
            gotException = string.Empty;
            try
            {
                switch (_HKEY)
                {
                    case HKEY.CURRENT_USER:
                        key = Registry.CurrentUser.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.CurrentUser.CreateSubKey(_KEY);
                        }
                        break;

                    case 1:
                        key = Registry.LocalMachine.OpenSubKey(_KEY, true);
                        if (key == null)
                        {
                            key = Registry.LocalMachine.CreateSubKey(_KEY);
                        }
                        break;
                }
                key.SetValue(_Name, _Value, RegistryValueKind.String);
            }
            catch (Exception exception)
            {
                success = false;
                gotException = exception.Message;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
            return success;
        }
    }
}
