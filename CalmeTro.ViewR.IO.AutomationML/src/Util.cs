/*
 * Translates transform and enabled property paths between an internal form such as
 * "localPosition.x" and external AML attribute names such as "_location_X". One shared table
 * serves both directions. A separate switch turns the same internal paths into a dotted target
 * name.
 */
using System;
using System.Linq;

namespace CalmeTro.ViewR.IO.AutomationML
{
    public static class Util
    {
        /// <summary>
        /// One row of the two-way table, pairing one internal path with one external name.
        /// </summary>
        private class MappingElement
        {
            public string InternalStr;
            public string ExternalStr;
        }

        /// <summary>
        /// Both lookups scan this array in order and take the first entry that matches, so the
        /// order decides the result if one entry's string ever contains another's.
        /// </summary>
        private static readonly MappingElement[] PropertyMapping =
        {
            new MappingElement()
            {
                InternalStr = "localPosition.x",
                ExternalStr = "_location_X",
            },
            new MappingElement()
            {
                InternalStr = "localPosition.y",
                ExternalStr = "_location_Y",
            },
            new MappingElement()
            {
                InternalStr = "localPosition.z",
                ExternalStr = "_location_Z",
            },
            new MappingElement()
            {
                InternalStr = "localRotation.x",
                ExternalStr = "_rotation_quaternion_X",
            },
            new MappingElement()
            {
                InternalStr = "localRotation.y",
                ExternalStr = "_rotation_quaternion_Y",
            },
            new MappingElement()
            {
                InternalStr = "localRotation.z",
                ExternalStr = "_rotation_quaternion_Z",
            },
            new MappingElement()
            {
                InternalStr = "localRotation.w",
                ExternalStr = "_rotation_quaternion_W",
            },
            new MappingElement()
            {
                InternalStr = "localScale.x",
                ExternalStr = "_scale_X",
            },
            new MappingElement()
            {
                InternalStr = "localScale.y",
                ExternalStr = "_scale_Y",
            },
            new MappingElement()
            {
                InternalStr = "localScale.z",
                ExternalStr = "_scale_Z",
            },
            new MappingElement()
            {
                InternalStr = "enabled",
                ExternalStr = "_enabled",
            }
        };

        public static string GetExternalPropertyName(string property)
        {
            // Matches by substring, not equality, so a longer path such as
            // "transform.localPosition.x" still maps to "_location_X"; if no entry matches, First
            // throws InvalidOperationException.
            return PropertyMapping.First(s => property.Contains(s.InternalStr)).ExternalStr;
        }

        public static string GetInternalPropertyName(string property)
        {
            // Reverse of GetExternalPropertyName, also by substring: "IE_scale_Y" contains
            // "_scale_Y" and returns "localScale.y"; if nothing matches, InvalidOperationException
            // is thrown.
            return PropertyMapping.First(s => property.Contains(s.ExternalStr)).InternalStr;
        }

        public static string GetTargetName(string property)
        {
            // Unlike the table lookups, this needs an exact, case-sensitive internal path, e.g.
            // "localRotation.w" gives "rotation.W". Anything else throws
            // ArgumentOutOfRangeException, including a longer path that the lookups would accept.
            switch (property)
            {
                case "localPosition.x":
                    return "location.X";
                case "localPosition.y":
                    return "location.Y";
                case "localPosition.z":
                    return "location.Z";
                case "localRotation.x":
                    return "rotation.X";
                case "localRotation.y":
                    return "rotation.Y";
                case "localRotation.z":
                    return "rotation.Z";
                case "localRotation.w":
                    return "rotation.W";
                case "localScale.x":
                    return "scale.X";
                case "localScale.y":
                    return "scale.Y";
                case "localScale.z":
                    return "scale.Z";
                case "enabled":
                    return "enabled";
                default:
                    throw new ArgumentOutOfRangeException(nameof(property));
            }
        }
    }
}
