using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALVERO.SALVO.Common;
using DevExpress.Xpo;
using ProtoBuf;

namespace ALVERO.SALVO.Stamp
{
    /// <summary>
    /// Helpers of the stamp objects.
    /// </summary>
    public static class StampUtils
    {
        /// <summary>
        /// The object serialised with protobuf-net, as base 64 text.
        /// </summary>
        public static string SerialiseP<T>(T value)
        {
            using (var stream = new MemoryStream())
            {
                Serializer.Serialize(stream, value);
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// The stamp file's JSON of the decision (StampDecision.ExportStampDecisionToJson), with the
        /// notes when includeNotes.
        /// </summary>
        public static string JsonSerialize(StampDecision stamp, string scenarioName, bool useAssembled, object notesCollation, bool includeNotes)
        {
            return stamp.ExportStampDecisionToJson(scenarioName, useAssembled, includeNotes ? notesCollation : null);
        }

        /// <summary>
        /// The names from the root unit down, keyed 0, 1, 2 by depth: the units and, with
        /// incStamps, the stamp itself ("Name - VersionRef"), as ScheduleUtils does for schedules.
        /// </summary>
        public static Dictionary<int, string> GetStampObjectPath(OrganisationalObject oo, bool incStamps = false)
        {
            if (oo.Parent != null)
            {
                Dictionary<int, string> retVal = GetStampObjectPath(oo.Parent, incStamps);
                if (oo is OrganisationalUnit ou)
                {
                    retVal.Add(retVal.Count, ou.Name);
                }
                else if (incStamps && oo is StampDecision stamp)
                {
                    retVal.Add(retVal.Count, stamp.DisplayNameFull ?? "");
                }
                return retVal;
            }
            else if (oo is OrganisationalUnit root)
            {
                return new Dictionary<int, string>() { { 0, root.Name } };
            }
            return new Dictionary<int, string>();
        }

        /// <summary>
        /// The unit or stamp of the path in the unit of work (the clash resolver's "-[Remote]"
        /// stamp with isClashResolver); null when there is none.
        /// </summary>
        public static OrganisationalObject GetStampObjectFromPath(Dictionary<int, string> path, UnitOfWork uow, OrganisationalObjectTypeEnum type, bool isClashResolver = false)
        {
            string leaf = path.FirstOrDefault(kvp => kvp.Key == (path.Count - 1)).Value;
            string suffix = isClashResolver ? "-[Remote]" : string.Empty;
            IEnumerable<OrganisationalObject> found;
            bool incStamps = false;
            switch (type)
            {
                case OrganisationalObjectTypeEnum.OrganisationalUnit:
                    found = new XPQuery<OrganisationalUnit>(uow).Where(ou => ou.Name == leaf).ToList();
                    break;
                case OrganisationalObjectTypeEnum.StampDecision:
                    found = new XPQuery<StampDecision>(uow).ToList().Where(s => s.StampName + " - " + s.VersionRef + suffix == leaf).ToList();
                    incStamps = true;
                    break;
                default:
                    return null;
            }
            foreach (var oo in found)
            {
                var checkPath = GetStampObjectPath(oo, incStamps);
                if (checkPath.Count == path.Count && checkPath.Take(checkPath.Count - 1).All(kvp => path.ContainsKey(kvp.Key) && path[kvp.Key] == kvp.Value))
                {
                    return oo;
                }
            }
            return null;
        }

        /// <summary>
        /// The object read back from SerialiseP's text.
        /// </summary>
        public static T DeserialiseP<T>(string serialised)
        {
            using (var stream = new MemoryStream(Convert.FromBase64String(serialised)))
            {
                return Serializer.Deserialize<T>(stream);
            }
        }
    }
}
