/*
 * Enforces a master license's per-module concurrent-user limits against the machine licenses
 * recorded in a secure event log. The constructor leaves GrantStatuses empty; SetupState fills it
 * from the master's non-revoked grants only through ReadLogUsage, so HasModule, GetStatus and the
 * issue checks see no modules before that call. ReadLogUsage counts which machines hold each
 * module today. CanIssueLicenses merges pending machine licenses with the newest logged issue or
 * revoke of every other SI code and passes them to IsValidState, which sweeps each module's start
 * and end dates for times when more licenses overlap than the grant allows.
 */
using ALVERO.SALVO.Licensing.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVERO.SALVO.Licensing
{
    public class LimitedLicenseState
    {
        public LimitedGrantLicenseContainer MasterLicense;

        public Dictionary<ModulesEnum, LimitedGrantStatus> GrantStatuses = new Dictionary<ModulesEnum, LimitedGrantStatus>();
        public LimitedLicenseState(LimitedGrantLicenseContainer masterLicense)
        {
            MasterLicense = masterLicense;
        }

        /// <summary>
        /// Rebuilds the dictionary from scratch so repeated calls start from zero counts. A null
        /// master leaves it empty, and two non-revoked grants for the same module make
        /// Dictionary.Add throw.
        /// </summary>
        private void SetupState()
        {
            GrantStatuses = new Dictionary<ModulesEnum, LimitedGrantStatus>();

            if (MasterLicense != null)
            {
                foreach (var lp in MasterLicense.Licenses)
                {
                    if (!lp.Revoked)
                    {
                        var state = new LimitedGrantStatus() { LimitedGrant = lp };
                        GrantStatuses.Add(lp.Module, state);
                    }
                }
            }
        }

        public bool HasModule(ModulesEnum module)
        {
            return GrantStatuses.ContainsKey(module);
        }

        /// <summary>
        /// When the module has no grant, blankIfNotAvail chooses an empty string over the "not
        /// available" text.
        /// </summary>
        public string GetStatus(ModulesEnum module, bool detailed, bool blankIfNotAvail)
        {
            if (HasModule(module))
            {
                return GrantStatuses[module].GetStatus(false, detailed);
            }
            else if (blankIfNotAvail)
            {
                return "";
            }
            else
                return LicenseUtilities.GetEnumDescription(module) + " not available.";
        }

        internal bool CanIssueLicenses(SecureLicenseEventLogger secureLicenseEventLogger, Dictionary<string, MachineLicenseContainer> mlcsToAdd, out string info)
        {

            // Keys of mlcsToAdd are SI codes. Pending licenses are entered first so they take the
            // place of any logged entry for the same machine. For each module the widest window
            // over the pending licenses is kept, earliest activation to latest expiry; pending
            // licenses spanning days 1–10 and 5–20 for one module give the window 1–20.
            Dictionary<string, LicenseContainerEventLite> validLicenses = new Dictionary<string, LicenseContainerEventLite>();
            List<string> issuedMachineCodes = new List<string>();
            Dictionary<ModulesEnum, (long, long)> modulesAndDatesToConsider = new Dictionary<ModulesEnum, (long, long)>();

            foreach (var mlc in mlcsToAdd)
            {
                if (!validLicenses.ContainsKey(mlc.Key))
                {
                    issuedMachineCodes.Add(mlc.Key);
                    validLicenses.Add(mlc.Key, LicenseContainerEventLite.FromMLC(mlc.Key, mlc.Value));

                    foreach (ClientLicense l in mlc.Value.Licenses)
                    {
                        if (!modulesAndDatesToConsider.ContainsKey(l.Module))
                        {
                            modulesAndDatesToConsider.Add(l.Module, (l.ActivationDate.Ticks, l.ExpiryDate.Ticks));
                        }
                        else
                        {
                            var curDates = modulesAndDatesToConsider[l.Module];
                            if (l.ActivationDate.Ticks < curDates.Item1)
                            {
                                modulesAndDatesToConsider[l.Module] = (l.ActivationDate.Ticks, modulesAndDatesToConsider[l.Module].Item2);
                            }
                            if (l.ExpiryDate.Ticks > curDates.Item2)
                            {
                                modulesAndDatesToConsider[l.Module] = (modulesAndDatesToConsider[l.Module].Item1, l.ExpiryDate.Ticks);
                            }
                        }
                    }
                }
            }

            var logEntries = secureLicenseEventLogger.ReadEvents();
            // Newest first, so the first issue or revoke seen for an SI code is the one kept, and
            // older events for that code are passed over. Revokes go through the same parsing as
            // issues. An event whose data does not parse leaves its code unmarked, so an older
            // event for that code may still be used.
            foreach (var curEvent in logEntries.OrderByDescending(e => e.TimestampTicks))
            {
                if ((curEvent.EventType == LicenseEventTypeEnum.IssueMachineLicense || curEvent.EventType == LicenseEventTypeEnum.RevokeMachineLicense) && !issuedMachineCodes.Contains(curEvent.SICode))
                {
                    var decryptedLog = LicenseContainerEventLite.FromXML(curEvent.Data);
                    if (decryptedLog != null)
                    {
                        if (!validLicenses.ContainsKey(decryptedLog.SICode))
                        {
                            validLicenses.Add(decryptedLog.SICode, decryptedLog);
                            issuedMachineCodes.Add(decryptedLog.SICode);
                        }
                    }
                }
            }


            // Aggregate the list so that we can super-quickly calculate max_concurrent users on each date.
            bool valid = IsValidState(secureLicenseEventLogger, validLicenses.Values.ToList(), modulesAndDatesToConsider, out info);


            return valid;
        }

        internal bool IsValidState(SecureLicenseEventLogger secureLicenseEventLogger, List<LicenseContainerEventLite> limitedLicenses, Dictionary<ModulesEnum, (long, long)> modulesAndDatesToConsider, out string info)
        {

            info = "";
            // One list per module of (SI code, tick, delta) entries; a license whose module is not
            // one of these seven would find no list below.
            Dictionary<ModulesEnum, List<(string, long, int)>> trackingTables = new Dictionary<ModulesEnum, List<(string, long, int)>>() { { ModulesEnum.Lifespan, new List<(string, long, int)>() }, { ModulesEnum.Maintenance, new List<(string, long, int)>() }, { ModulesEnum.Inspection, new List<(string, long, int)>() }, { ModulesEnum.Project, new List<(string, long, int)>() }, { ModulesEnum.InventoryOptimiser, new List<(string, long, int)>() }, { ModulesEnum.Schedule, new List<(string, long, int)>() }, { ModulesEnum.StAMP, new List<(string, long, int)>() } };

            foreach (LicenseContainerEventLite lp in limitedLicenses)
            {
                foreach (LicenseEventLite l in lp.Licenses)
                {
                    if (modulesAndDatesToConsider.ContainsKey(l.Module))
                    {
                        var dates = modulesAndDatesToConsider[l.Module];
                        if (l.ActivationDateTicks < dates.Item2 || l.ExpiryDateTicks > dates.Item1)
                        {
                            // Each license becomes a start entry (-1) at the later of its
                            // activation and the window start, and an end entry (+1) at the
                            // earlier of its expiry and the window end.
                            trackingTables[l.Module].Add((lp.SICode, Math.Max(dates.Item1, l.ActivationDateTicks), -1));
                            trackingTables[l.Module].Add((lp.SICode, Math.Min(dates.Item2, l.ExpiryDateTicks), +1));
                        }
                    }
                }
            }

            long curDateTicks = DateTime.Today.Ticks;

            bool valid = true;
            foreach (var module in trackingTables.Keys)
            {

                // Modules with no grant, or with no pending license to set a window, are not
                // checked.
                if (!HasModule(module) || !modulesAndDatesToConsider.ContainsKey(module))
                    continue;

                // Otherwise, we need to ensure that active module's concurrent user limit is considered.
                int max_concurrentUsers = GrantStatuses[module].LimitedGrant.MaxConcurrentUsers;


                int curTotalConcurrentUser = 0;
                long curDate = curDateTicks;
                int maxDateAmnt = 0;
                Dictionary<string, long> curTotalConcurrentUserstrings = new Dictionary<string, long>();
                bool invalidated = false;
                // Entries are walked from latest tick to earliest, and at equal ticks end entries
                // (+1) come before start entries (-1). Walking back in time, an end adds a license
                // and a start removes one, so the running total is the number of licenses alive at
                // that tick. End entries earlier than curDate, which starts as today, are skipped.
                foreach (var curModuleItem in trackingTables[module].OrderByDescending(x => x.Item2).ThenByDescending(y => y.Item3))
                {
                    if (curModuleItem.Item3 == +1 && curModuleItem.Item2 < curDate)
                        continue;

                    curTotalConcurrentUser += curModuleItem.Item3;
                    if (curModuleItem.Item3 == +1)
                    {
                        // Holds the SI codes being counted. Before the limit is first exceeded, a
                        // start entry removes its code. After that, a start entry reached while
                        // still over the limit stores its tick against the code instead.
                        if (!curTotalConcurrentUserstrings.ContainsKey(curModuleItem.Item1))
                        {
                            curTotalConcurrentUserstrings.Add(curModuleItem.Item1, 0);
                        }
                    }
                    else if (!invalidated)
                    {
                        if (curTotalConcurrentUserstrings.ContainsKey(curModuleItem.Item1))
                        {
                            curTotalConcurrentUserstrings.Remove(curModuleItem.Item1);
                        }
                    }

                    // With a limit of 2, licenses A, B and C all clipped to days 10–20, and today
                    // day 5: the three +1 entries at day 20 raise the total to 1, 2, 3. At 3 the
                    // limit is exceeded, curDate becomes day 20 and invalidated is set. The -1
                    // entries then take the total back to 0 without exceeding it again, so the
                    // message reports 3/ Max 2 at day 20.
                    if (curTotalConcurrentUser > max_concurrentUsers)
                    {
                        maxDateAmnt = curTotalConcurrentUser;
                        if (!invalidated)
                        {
                            // Make sure the first date doesn't occur where we are after end-date of concurrent users
                            if (curModuleItem.Item2 > curDateTicks)
                                curDate = curModuleItem.Item2;

                            invalidated = true;
                        }
                        else
                        {
                            if (curModuleItem.Item3 == -1)
                                if (curTotalConcurrentUserstrings.ContainsKey(curModuleItem.Item1))
                                    curTotalConcurrentUserstrings[curModuleItem.Item1] = curModuleItem.Item2;
                        }
                    }
                }

                // The reported count is the number of SI codes left in the set. The date is
                // curDate, which stays today if the first overflow fell at or before today.
                if (invalidated)
                {
                    valid = false;
                    string curDateStr = "";
                    List<long> existingDates = new List<long>();
                    foreach (var datekey in curTotalConcurrentUserstrings.Values)
                    {
                        if (datekey > 0 && !existingDates.Contains(datekey))
                        {
                            curDateStr += new DateTime(datekey).ToShortDateString() + ", ";
                            existingDates.Add(datekey);
                        }
                    }
                    if (existingDates.Any())
                        curDateStr = "Start dates " + curDateStr.Trim().Trim(',');

                    info += string.Format(@"{0} too many active licenses ({1}/ Max {2}) at date ({3}){4}", LicenseUtilities.GetEnumDescription(module), curTotalConcurrentUserstrings.Count, max_concurrentUsers, new DateTime(curDate).ToShortDateString(), Environment.NewLine);

                }


            }

            return valid;
        }


        /// <summary>
        /// Updates the LimitedLicense object with the concurrent licenses in use at current DateTime.Now
        /// </summary>
        /// <returns></returns>
        internal void ReadLogUsage(SecureLicenseEventLogger secureLicenseEventLogger)
        {
            // Can call this multiple times (re-reads the logs)...
            SetupState();

            var logEntries = secureLicenseEventLogger.ReadEvents();

            List<string> issuedMachineCodes = new List<string>();
            // Same newest-first rule as in CanIssueLicenses: only the latest parsable issue or
            // revoke per SI code is counted. NumActive grows by one for every license that
            // qualifies, while ActiveSICodes keeps each code once.
            foreach (var curEvent in logEntries.OrderByDescending(e => e.TimestampTicks))
            {

                // Only consider issue and revokes.
                if ((curEvent.EventType == LicenseEventTypeEnum.IssueMachineLicense || curEvent.EventType == LicenseEventTypeEnum.RevokeMachineLicense) && !issuedMachineCodes.Contains(curEvent.SICode))
                {
                    var decryptedLog = LicenseContainerEventLite.FromXML(curEvent.Data);
                    if (decryptedLog != null)
                    {

                        foreach (var l in decryptedLog.Licenses)
                        {

                            if (HasModule(l.Module))
                            {
                                var curStatus = GrantStatuses[l.Module];

                                // A license counts only if its module is granted and its dates
                                // include today's UTC date; IsValidState uses the local
                                // DateTime.Today instead.
                                long currentTicks = DateTime.UtcNow.Date.Ticks;
                                if (l.ActivationDateTicks <= currentTicks && l.ExpiryDateTicks >= currentTicks)
                                {

                                    if (!curStatus.ActiveSICodes.Contains(decryptedLog.SICode))
                                    {
                                        curStatus.ActiveSICodes.Add(decryptedLog.SICode);
                                    }
                                    curStatus.NumActive++;
                                }
                            }
                        }
                        issuedMachineCodes.Add(decryptedLog.SICode);
                    }
                }
            }
        }

        /// <summary>
        /// Get latest issues / revokes
        /// </summary>
        /// <param name="siCode"></param>
        /// <param name="secureLicenseEventLogger"></param>
        /// <returns></returns>
        internal LicenseEvent GetLatestEvent(string siCode, SecureLicenseEventLogger secureLicenseEventLogger)
        {
            var logEntries = secureLicenseEventLogger.ReadEvents();
            // Returns the newest issue or revoke event for the SI code, or null when the log has
            // none; its data is not parsed here.
            var curEvent = logEntries.OrderByDescending(e => e.TimestampTicks).FirstOrDefault(e => e.SICode == siCode && (e.EventType == LicenseEventTypeEnum.IssueMachineLicense || e.EventType == LicenseEventTypeEnum.RevokeMachineLicense));

            return curEvent;
        }

        internal bool CanIssueReplcement(string siCode, MachineLicenseContainer mlc, SecureLicenseEventLogger secureLicenseEventLogger)
        {
            bool canIssue = true;
            // A replacement needs a logged issue or revoke for the machine whose data parses;
            // without one the result is false.
            var existingEvent = GetLatestEvent(siCode, secureLicenseEventLogger);

            LicenseContainerEventLite existingLicense = null;
            if (existingEvent != null)
            {
                existingLicense = LicenseContainerEventLite.FromXML(existingEvent.Data);
                if (existingLicense != null)
                {

                    foreach (ClientLicense moduleToIssue in mlc.Licenses)
                    {
                        // A module that passes the full check, seats included, needs nothing more.
                        // Otherwise, if the new license is active today, the machine's latest
                        // logged license for that module must also be active today. The module is
                        // then checked without the seat test, since the machine already holds a
                        // seat. With 3 seats and 3 active, NumRemaining is 0 and only this route
                        // can pass. A new license not active today passes as it is.
                        if (!HasModule(moduleToIssue.Module) || !GrantStatuses[moduleToIssue.Module].ValidateIssue(moduleToIssue.Module, moduleToIssue.ActivationDate, moduleToIssue.ExpiryDate, false))
                        {
                            long currentTicks = DateTime.UtcNow.Date.Ticks;
                            if (moduleToIssue.ActivationDate.Ticks <= currentTicks && moduleToIssue.ExpiryDate.Ticks >= currentTicks)
                            {
                                var existingLiceneLite = existingLicense.Licenses.FirstOrDefault(l => l.Module == moduleToIssue.Module);
                                if (existingLiceneLite != null && existingLiceneLite.ActivationDateTicks <= currentTicks && existingLiceneLite.ExpiryDateTicks >= currentTicks)
                                {
                                    canIssue &= HasModule(moduleToIssue.Module) && GrantStatuses[moduleToIssue.Module].ValidateIssue(moduleToIssue.Module, moduleToIssue.ActivationDate, moduleToIssue.ExpiryDate, true);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                canIssue &= true;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return canIssue;
        }
    }
}
