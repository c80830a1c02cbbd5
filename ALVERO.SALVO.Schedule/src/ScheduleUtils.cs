/*
 * Turns an organisational object into a path of names keyed 0, 1, 2 from the root down, and finds
 * an object again from such a path. GetScheduleObjectFromPath queries candidates by the path's
 * last name. It then rebuilds each candidate's path with GetScheduleObjectPath and returns the
 * first one whose count and earlier names all match.
 */
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using System.Collections.Generic;
using System.Linq;
using System;

namespace ALVERO.SALVO.Schedule
{
    public static class ScheduleUtils
    {
        /// <summary>
        /// The parent's entries are added first, so keys count up from the root. With incSchedules
        /// true, root unit A, unit B and schedule S give {0:A, 1:B, 2:S}. A parentless object that
        /// is not a unit yields an empty path, and parented objects of other types add nothing.
        /// </summary>
        public static Dictionary<int, string> GetScheduleObjectPath(OrganisationalObject oo, bool incSchedules)
        {
            if (oo.Parent != null)
            {
                Dictionary<int, string> retVal = GetScheduleObjectPath(oo.Parent, incSchedules);
                if (oo as OrganisationalUnit != null)
                {
                    retVal.Add(retVal.Count, ((OrganisationalUnit)oo).Name);
                }
                else if (incSchedules)
                {
                    var sched = oo as ScheduleDecision;
                    if (sched != null)
                    {
                        retVal.Add(retVal.Count, sched.DisplayNameFull ?? "");
                    }
                }
                return retVal;
            }
            else if (oo as OrganisationalUnit != null)
            {
                return new Dictionary<int, string>() { { 0, ((OrganisationalUnit)oo).Name } };
            }

            return new Dictionary<int, string>();
        }
        
        public static OrganisationalObject GetScheduleObjectFromPath(Dictionary<int, string> path, UnitOfWork uow, OrganisationalObjectTypeEnum type, bool isClashResolver = false)
        {
            var lastKvp = path.FirstOrDefault(kvp => kvp.Key == (path.Count - 1));
            IQueryable<OrganisationalObject> found = null;

            var incScheds = false;

            // With isClashResolver, a path name such as "Plan - 2-[Remote]" matches a schedule
            // whose ScheduleName is Plan and VersionRef is 2.
            string suffix = isClashResolver ? "-[Remote]" : string.Empty;

            switch (type)
            {
                case OrganisationalObjectTypeEnum.OrganisationalUnit:
                    found = (from ou in new XPQuery<OrganisationalUnit>(uow) where ou.Name == lastKvp.Value select ou);
                    break;
                case OrganisationalObjectTypeEnum.ScheduleDecision:
                    found = (from ou in new XPQuery<ScheduleDecision>(uow) where ((ou.ScheduleName + " - " + ou.VersionRef + suffix) == lastKvp.Value) select ou);
                    incScheds = true;
                    break;
                default:
                    return null;
            }

            if (found != null && found.Count() > 0)
            {
                foreach (var oo in found)
                {
                    var checkPath = GetScheduleObjectPath(oo, incScheds);
                    var pathOk = true;

                    if (checkPath.Count != path.Count)
                    {
                        pathOk = false;
                    }

                    if (pathOk)
                    {
                        // The last entry is skipped because the query already matched it, and for
                        // schedules the rebuilt path holds DisplayNameFull rather than the
                        // concatenated name.
                        foreach (var kvp in checkPath.Take(checkPath.Count - 1))
                        {
                            if (!path.ContainsKey(kvp.Key) || path[kvp.Key] != kvp.Value)
                            {
                                pathOk = false;
                                break;
                            }
                        }

                        if (pathOk)
                        {
                            return oo;
                        }
                    }
                }
            }
            // An unsupported type, no candidates, or no candidate with a matching path all give
            // null.
            return null;
        }
    }
}
