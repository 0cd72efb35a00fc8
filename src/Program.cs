/*
 * Lets only one copy of the editor run per machine by using a named mutex as a lock across
 * processes. It first tries to open the mutex by name. When none exists, it creates one that it
 * owns, with access rules for the current account, runs the main form until that form closes, and
 * then releases ownership.
 */
namespace MonsterEditor
{
    using System;
    using System.Security.AccessControl;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Mutex theSingleton = null;
            bool mutexMissing = false;
            bool createdNew = false;
            try
            {
                // Opening succeeds only when another process already holds a mutex with this name.
                // In that case mutexMissing stays false and no window is started.
                theSingleton = Mutex.OpenExisting("Nwx_MU_MonsterEditor_Identifier");
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                // No mutex with this name exists yet, so this process may become the single
                // running instance.
                mutexMissing = true;
            }
            catch (UnauthorizedAccessException)
            {
                // The mutex exists, but this account lacks the Synchronize and Modify rights that
                // OpenExisting requests. The Deny rule added below takes those rights away, so a
                // second copy started by the same account ends here.
                return;
            }
            if (mutexMissing)
            {
                string identity = Environment.UserDomainName + @"\" + Environment.UserName;
                MutexSecurity mutexSecurity = new MutexSecurity();
                MutexAccessRule rule = new MutexAccessRule(identity, MutexRights.Modify | MutexRights.Synchronize, AccessControlType.Deny);
                try
                {
                    mutexSecurity.AddAccessRule(rule);
                    // The Deny rule removes the right to wait on and signal the mutex, but the
                    // account keeps ReadPermissions and ChangePermissions over its access list.
                    rule = new MutexAccessRule(identity, MutexRights.ReadPermissions | MutexRights.ChangePermissions, AccessControlType.Allow);
                    mutexSecurity.AddAccessRule(rule);
                }
                // Mono cannot map the account to a SID; there the mutex is made without these rules.
                catch (System.Security.Principal.IdentityNotMappedException) { mutexSecurity = new MutexSecurity(); }
                // initiallyOwned is true, so when createdNew comes back true this thread holds the
                // mutex for the whole of Application.Run, and the ReleaseMutex below pairs with
                // it.
                theSingleton = new Mutex(true, "Nwx_MU_MonsterEditor_Identifier", out createdNew, mutexSecurity);
                if (createdNew)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new bor_FMain());
                }
                else
                {
                    // Another process created the mutex between the OpenExisting attempt and this
                    // call, so no window is shown.
                    return;
                }
            }
            theSingleton.ReleaseMutex();
        }
    }
}
