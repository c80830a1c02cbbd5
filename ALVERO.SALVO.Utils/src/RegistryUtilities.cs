/*
 * Wraps Windows registry access under either the current-user or the local-machine hive, chosen by
 * a flag that defaults to current user. Each method opens the subkey itself, does one check, read,
 * write or delete, and closes the handle in a finally block, so no key stays open between calls.
 * Checks, reads and deletes swallow every exception and report failure only as false or null. The
 * write instead records each step and any error in a caller-supplied StringBuilder.
 */
using Microsoft.Win32;
using System;
using System.Security.AccessControl;

namespace ALVERO.SALVO.Utils
{
    /// <summary>
    /// Holds only static helpers and keeps no state, so calls are independent of one another.
    /// </summary>
    public class RegistryUtilities
    {
        /// <summary>
        /// Returns true if the supplied registry key exists, else false
        /// </summary>
        /// <param name="key">The registry key to check</param>
        /// <param name="localMachine">(optional) Where to look for the key (CurrentUser if false (default), else LocalMachine</param>
        /// <returns></returns>
        public static bool HasRegistryKey(string key, bool localMachine = false)
        {
            // Stays false unless the subkey opens, so a missing key and any exception, such as
            // denied access, both give false.
            bool success = false;
            RegistryKey regKey = null;
            try
            {
                if (localMachine)
                {
                    // Opened read-only, which is enough to show the key exists.
                    regKey = Registry.LocalMachine.OpenSubKey(key);
                }
                else
                {
                    regKey = Registry.CurrentUser.OpenSubKey(key);
                }
                if (regKey != null)
                {
                    success = true;
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            finally
            {
                // Closing in finally releases the handle whether the lookup succeeded or threw.
                regKey?.Close();
            }

            return success;
        }


        /// <summary>
        /// Reads the value of a string key from the registry
        /// </summary>
        /// <param name="key">The key to read from</param>
        /// <param name="name">The name of the registry value to read</param>
        /// <param name="localMachine">(optional) Where to look for the key (CurrentUser if false (default), else LocalMachine</param>
        /// <returns></returns>
        public static string ReadFromRegistry(string key, string name, bool localMachine = false)
        {
            //prepare the registry key
            RegistryKey regKey = null;

            try
            {
                if (localMachine)
                {
                    regKey = Registry.LocalMachine.OpenSubKey(key);
                }
                else
                {
                    regKey = Registry.CurrentUser.OpenSubKey(key);
                }

                //read the value and return it
                if (regKey == null)
                {
                    // A missing key returns null, the same result as a missing value or a failure,
                    // so callers cannot tell these cases apart.
                    return null;
                }
                else
                {
                    // GetValue gives null for an absent value, and the as cast turns any
                    // non-string value, such as a number, into null too.
                    return regKey.GetValue(name) as string;
                }
            }
            catch (Exception)
            {
                // Ignored
            }
            finally
            {
                regKey?.Close();
            }
            // Reached only when opening or reading threw.
            return null;
        }


        /// <summary>
        /// Saves a string value to the registry
        /// </summary>
        /// <param name="key">The key to save to</param>
        /// <param name="name">The name of the registry value to write</param>
        /// <param name="value">The value to save</param>
        /// <param name="sb">Stringbuilder for logs</param>
        /// <param name="localMachine">(optional) Where to look for the key (CurrentUser if false (default), else LocalMachine</param>
        public static void WriteToRegistry(string key, string name, string value, ref System.Text.StringBuilder sb, bool localMachine = false)
        {
            //prepare the registry key
            RegistryKey regKey = null;

            // Opening happens before the try, so an exception here reaches the caller instead of
            // being logged in sb.
            sb.AppendLine("08: Opening Subkey '" + key + "'");
            if (localMachine)
            {
                sb.AppendLine("LM");
                // The writable flag is needed for the later SetValue; a key opened read-only
                // rejects writes.
                regKey = Registry.LocalMachine.OpenSubKey(key, true);
            }
            else
            {
                sb.AppendLine("CU");
                regKey = Registry.CurrentUser.OpenSubKey(key, true);
            }


            //save the value
            try
            {
                // Null here means the subkey does not exist; it is created, then reopened writable
                // so both paths reach SetValue with a handle.
                if (regKey == null)
                {
                    //key doesn't exist; create it
                    sb.AppendLine("09: Key not found, creating new key");
                    if (localMachine)
                    {
                        sb.AppendLine("LM2");
                        Registry.LocalMachine.CreateSubKey(key);
                        regKey = Registry.LocalMachine.OpenSubKey(key, true);

                        // Only a newly created local-machine key gets this rule, which grants the
                        // Everyone group read access inherited by child keys; existing keys keep
                        // their current permissions.
                        var acl = new RegistrySecurity();
                        acl.AddAccessRule(new RegistryAccessRule("Everyone", RegistryRights.ReadKey,
                            InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                            PropagationFlags.None, AccessControlType.Allow));

                        sb.AppendLine("10: Setting Access Control");
                        regKey.SetAccessControl(acl);
                    }
                    else
                    {
                        sb.AppendLine("CU2");
                        Registry.CurrentUser.CreateSubKey(key);
                        regKey = Registry.CurrentUser.OpenSubKey(key, true);
                    }
                }
                sb.AppendLine("10a: Setting value - " + name + " => '" + value + "'");
                // The value is stored as a string, replacing any existing value of the same name.
                regKey.SetValue(name, value);
                sb.AppendLine("10b: Value set");
            }
            catch (Exception _x)
            {
                // Errors from creating, reopening or writing are logged in full and not rethrown,
                // so the caller learns of failure only from sb.
                sb.AppendLine("x05: Error writing to registry: " + _x.ToString());
            }
            finally
            {
                sb.AppendLine("11: Closing registry");
                // The close is logged only when a handle was obtained.
                if (regKey != null)
                {
                    regKey.Close();
                    sb.AppendLine("12: Registry closed");
                }
            }
        }


        /// <summary>
        /// Deletes a registry value
        /// </summary>
        /// <param name="key">The key to remove from</param>
        /// <param name="name">The name of the value to remove</param>
        /// <param name="localMachine">(optional) Where to look for the key (CurrentUser if false (default), else LocalMachine</param>
        public static void DeleteRegistryValue(string key, string name, bool localMachine = false)
        {
            //prepare the registry key
            RegistryKey regKey = null;

            try
            {

                if (localMachine)
                {
                    regKey = Registry.LocalMachine.OpenSubKey(key, true);
                }
                else
                {
                    regKey = Registry.CurrentUser.OpenSubKey(key, true);
                }

                // A missing key leaves regKey null and skips the delete; a missing value makes
                // DeleteValue throw, which the catch swallows.
                regKey?.DeleteValue(name);
            }
            catch (Exception)
            {
                // Ignored
            }
            finally
            {
                regKey?.Close();
            }
        }

    }
}
