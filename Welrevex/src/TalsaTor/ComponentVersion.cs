/*
 * ComponentVersion parses a version string, or takes integers, to get major, minor and patch
 * numbers, and orders versions by major and minor alone. CompareMajorMinor is the single
 * comparison behind CompareTo, Equals and all six operators. GetHashCode hashes the same two
 * fields, so versions that compare equal also hash alike. CompareMajorMinorPatch adds patch only
 * as a tiebreaker. The three string methods render different subsets of the fields.
 */
using System;

namespace TalsaTor
{
    /// <summary>
    /// Version made of major, minor and patch; comparisons and equality use only major and minor.
    /// </summary>
    public class ComponentVersion : IComparable<ComponentVersion>
    {
        public readonly int Major;
        public readonly int Minor;
        public readonly int Patch;
        /// <summary>
        /// Set only by the four-argument constructor and otherwise null, which ToGuiString's
        /// concatenation renders as empty text.
        /// </summary>
        public readonly string Suffix;
        public readonly DateTime Date;

        public ComponentVersion(string firmwareVersion)
        {
            // Needs at least two parts, e.g. "2.3.1", or parts[1] throws.
            string[] parts = firmwareVersion.Split(new[] { '.', '-' });
            // The date parts are fixed here, so Date is always 1 January 1970 when built from a
            // string.
            string[] date = new[] {"1", "1", "1970"};

            // Splitting on both separators means "1.4-7" gives "1", "4" and "7", so a dash can
            // also introduce the patch. Any non-numeric part, such as "beta", becomes 0.
            if (!int.TryParse(parts[0], out Major))
            {
                Major = 0;
            }

            if (!int.TryParse(parts[1], out Minor))
            {
                Minor = 0;
            }

            // With only two parts, Patch keeps its default of 0, and parts after the third are
            // ignored.
            if (parts.Length >= 3)
            {
                if (!int.TryParse(parts[2], out Patch))
                {
                    Patch = 0;
                }
            }

            // date[0] is read as the month and date[1] as the day, so the array order is month,
            // day, year.
            if(!int.TryParse(date[0], out int month))
            {
                month = 1;
            }
            if (!int.TryParse(date[1], out int day))
            {
                day = 1;
            }
            if (!int.TryParse(date[2], out int year))
            {
                year = 2016;
            }
            else if (year < 100)
            {
                // Two-digit years become 20xx.
                year += 2000;
            }
            Date = new DateTime(year, month, day);
        }

        /// <summary>
        /// These constructors leave Date as DateTime.MinValue.
        /// </summary>
        public ComponentVersion(int major, int minor, int patch)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
        }

        public ComponentVersion(int major, int minor, int patch, string suffix)
        {
            Major = major;
            Minor = minor;
            Patch = patch;
            Suffix = suffix;
        }

        /// <summary>
        /// Patch is ignored, so 1.2.0 and 1.2.9 compare equal.
        /// </summary>
        public int CompareTo(ComponentVersion other)
        {
            return CompareMajorMinor(other);
        }

        public int CompareMajorMinor(ComponentVersion other)
        {
            // A null other counts as smaller, so any version sorts after null.
            if (ReferenceEquals(other, null))
                return 1;

            // Major decides first; comparing 2.0 with 1.9 returns 1 here without reading Minor.
            if (Major < other.Major)
                return -1;

            if (Major > other.Major)
                return 1;

            if (Minor < other.Minor)
                return -1;

            if (Minor > other.Minor)
                return 1;

            return 0;
        }

        public int CompareMajorMinorPatch(ComponentVersion other)
        {
            int comparison = CompareMajorMinor(other);

            // Patch is consulted only when major and minor tie, so 1.2.3 against 1.2.5 gives -1
            // where CompareTo gives 0; a null other already returned 1, so other.Patch is never
            // read on null.
            if (comparison == 0)
            {
                if (Patch < other.Patch)
                    return -1;
                if (Patch > other.Patch)
                    return 1;
                return 0;
            }
            return comparison;
        }
        

        /// <summary>
        /// A null left operand throws in the ordering operators; == and != treat two nulls as
        /// equal and one null as unequal.
        /// </summary>
        public static bool operator >(ComponentVersion operand1, ComponentVersion operand2)
        {
            // CompareMajorMinor returns only -1, 0 or 1, so testing for exactly 1 catches every
            // greater case.
            if (operand1.CompareMajorMinor(operand2) == 1)
                return true;

            return false;
        }

        public static bool operator <(ComponentVersion operand1, ComponentVersion operand2)
        {
            if (operand1.CompareMajorMinor(operand2) == -1)
                return true;

            return false;
        }

        public static bool operator ==(ComponentVersion operand1, ComponentVersion operand2)
        {
            if (ReferenceEquals(operand1, null))
                return ReferenceEquals(operand2, null);

            if (operand1.CompareMajorMinor(operand2) == 0)
                return true;

            return false;
        }

        public static bool operator !=(ComponentVersion operand1, ComponentVersion operand2)
        {
            if (ReferenceEquals(operand1, null))
                return !ReferenceEquals(operand2, null);

            if (operand1.CompareMajorMinor(operand2) != 0)
                return true;

            return false;
        }

        public static bool operator >=(ComponentVersion operand1, ComponentVersion operand2)
        {
            // With a null right operand the comparison returns 1, so v >= null is true and v <=
            // null is false.
            if (operand1.CompareMajorMinor(operand2) >= 0)
                return true;

            return false;
        }

        public static bool operator <=(ComponentVersion operand1, ComponentVersion operand2)
        {
            if (operand1.CompareMajorMinor(operand2) <= 0)
                return true;

            return false;
        }

        public string ToFirmwareString()
        {
            // ToShortDateString follows the current culture, so this text varies by machine; the
            // integer constructors render DateTime.MinValue here.
            return Major + "." + Minor + "." + Patch + " " + Date.ToShortDateString();
        }

        public string ToGuiString()
        {
            // The suffix is appended with no separator, so (1, 2, 3, "-beta") gives "1.2.3-beta".
            return Major + "." + Minor + "." + Patch + Suffix;
        }

        /// <summary>
        /// Major and minor only, the parts comparisons use, e.g. "1.0".
        /// </summary>
        public override string ToString()
        {
            return Major + "." + Minor;
        }

        /// <summary>
        /// Hashes only major and minor, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Each field is folded in as hash * 7 + field, starting from 13; for 1.2 that is
                // 13 * 7 + 1 = 92, then 92 * 7 + 2 = 646. unchecked lets large values wrap instead
                // of throwing.
                var hashCode = 13;
                hashCode = (hashCode * 7) + Major.GetHashCode();
                hashCode = (hashCode * 7) + Minor.GetHashCode();
                return hashCode;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // This is an exact type test, so an instance of a derived type never equals a
            // ComponentVersion, and any other type returns false.
            if (obj.GetType() == typeof (ComponentVersion))
            {
                ComponentVersion cv = (ComponentVersion) obj; //cast

                if (CompareTo(cv) == 0)
                    return true;
            }
            return false;
        }
    }
}
