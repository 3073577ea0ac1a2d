/*
 * Validates and takes apart path specifiers of three kinds: separator-led paths, "id:" plus a
 * GUID, and "rev:" plus two GUIDs joined by an underscore. IsValidPath checks the whole text
 * against the anchored regex that GetPathRegex builds from the chosen PathType flags, while
 * IdentifyPathType, GetIdentifier and GetRevision look only at the prefix. GetInternalPath
 * rewrites separators to '|', lower-cases the text and wraps it in pipes, and GetInternalSuperPath
 * builds on it to return the parent. Every method is static and none shares state.
 */
using System;
using System.Text.RegularExpressions;

namespace Cruiser.Documents.Communication.Models.Helpers
{
    /// <summary>
    /// Values are powers of two so kinds combine, as the default Path | Identifier | Revision does.
    /// </summary>
    [Flags]
    public enum PathType
    {
        Path = 1,
        Identifier = 2,
        Revision = 4
    }

    public class PathHelper
    {
        /// <summary>
        /// Builds one anchored alternation, e.g. Path|Identifier gives "^((path)|(id:guid))$", so
        /// each kind must match the whole text.
        /// </summary>
        public static string GetPathRegex(PathType typesToMatch =
            PathType.Path | PathType.Identifier | PathType.Revision) {
            // The leading "^" only lets the Length > 1 tests tell whether an earlier alternative
            // was added; Substring(1) drops it again at the end.
            var template = "^";
            // A path starts with exactly one '/', '\' or '|' and may continue with any text,
            // including further separators.
            if (typesToMatch.HasFlag(PathType.Path))
                template += "((\\/|\\\\|\\|){1}.*)";
            if (typesToMatch.HasFlag(PathType.Identifier)) {
                if (template.Length > 1)
                    template += "|";
                template += "(id:[0-9A-Fa-f]{8}-([0-9A-Fa-f]{4}-){3}[0-9A-Fa-f]{12})";
            }
            if (typesToMatch.HasFlag(PathType.Revision)) {
                if (template.Length > 1)
                    template += "|";
                template +=
                    "(rev:[0-9A-Fa-f]{8}-([0-9A-Fa-f]{4}-){3}[0-9A-Fa-f]{12}_[0-9A-Fa-f]{8}-([0-9A-Fa-f]{4}-){3}[0-9A-Fa-f]{12})";
            }
            // With no flags set, template stays "^" and the result is "^()$", which matches only
            // the empty string.
            return "^(" + template.Substring(1) + ")$";
        }

        public static bool IsValidPath(string pathSpecifier, PathType typesToMatch =
            PathType.Path | PathType.Identifier | PathType.Revision) {
            // '#' and '?' are rejected before the regex, because the Path alternative's .* would
            // otherwise accept them; a null specifier throws here.
            if (pathSpecifier.Contains("#") || pathSpecifier.Contains("?")) return false;
            Match match = Regex.Match(pathSpecifier,
                GetPathRegex(typesToMatch),
                RegexOptions.CultureInvariant | RegexOptions.IgnoreCase);
            return match.Success;
        }

        public static PathType IdentifyPathType(string pathSpecifier) {
            // Only the prefix is checked, case-insensitively; anything else counts as a Path even
            // if IsValidPath would reject it.
            if (pathSpecifier.StartsWith("id:", StringComparison.InvariantCultureIgnoreCase))
                return PathType.Identifier;
            if (pathSpecifier.StartsWith("rev:", StringComparison.InvariantCultureIgnoreCase))
                return PathType.Revision;
            return PathType.Path;
        }

        public static string GetIdentifier(string pathSpecifier) {
            // Text without the prefix comes back unchanged; otherwise the three-character "id:" is
            // cut off and surrounding whitespace trimmed.
            if (!pathSpecifier.StartsWith("id:", StringComparison.InvariantCultureIgnoreCase)) return pathSpecifier;
            return pathSpecifier.Substring(3, pathSpecifier.Length - 3).Trim();
        }

        public static string GetRevision(string pathSpecifier) {
            if (!pathSpecifier.StartsWith("rev:", StringComparison.InvariantCultureIgnoreCase)) return pathSpecifier;
            return pathSpecifier.Substring(4, pathSpecifier.Length - 4).Trim();
        }

        /// <summary>
        /// Extracts the file identifier from a Revision path.
        /// </summary>
        /// <param name="pathSpecifier">A Revision path identifier.</param>
        /// <returns>A string containing the file identifier.</returns>
        public static string GetFileIdentifierFromRevisionPath(string pathSpecifier) {
            string revision = GetRevision(pathSpecifier);
            // Takes the part before the first '_'; with no underscore this is the whole revision
            // text.
            return revision.Split('_')[0];
        }

        /// <summary>
        /// Extracts the Revision UUID from a revision path.
        /// </summary>
        /// <param name="pathSpecifier">A Revision path identifier.</param>
        /// <returns>A string containing the Revision UUID.</returns>
        public static string GetRevisionFromRevisionPath(string pathSpecifier) {
            string revision = GetRevision(pathSpecifier);
            // Without an underscore Split yields a single element and index 1 throws
            // IndexOutOfRangeException.
            return revision.Split('_')[1];
        }

        public static string GetInternalPath(string pathSpecifier) {
            // Null or empty input becomes the root "|". Otherwise separators are unified and one
            // pass collapses doubled pipes, e.g. "/A//b\" becomes "|A||b|", then "|A|b|", and is
            // returned as "|a|b|".
            string path = string.IsNullOrEmpty(pathSpecifier)
                ? "|"
                : pathSpecifier.Replace("/", "|").Replace("\\", "|").Replace("||", "|");
            // Guarantees a leading pipe and, except for the root, a trailing one, so "docs"
            // becomes "|docs|".
            if (!path.StartsWith("|"))
                path = "|" + path;
            if (path.Length > 1 && !path.EndsWith("|"))
                path = path + "|";
            return path.ToLowerInvariant();
        }

        public static string GetFileName(string pathSpecifier) {
            // '|' is searched first, then '\', then '/', so "a|b/c" gives "b/c"; with no separator
            // the whole text is returned, and a trailing separator gives an empty name.
            int index = pathSpecifier.LastIndexOf('|');
            index = index == -1 ? pathSpecifier.LastIndexOf("\\", StringComparison.OrdinalIgnoreCase) : index;
            index = index == -1 ? pathSpecifier.LastIndexOf('/') : index;
            index = index == -1 ? 0 : index + 1;
            return pathSpecifier.Substring(index, pathSpecifier.Length - index);
        }

        public static string GetInternalSuperPath(string pathSpecifier) {
            string path = GetInternalPath(pathSpecifier);
            // The root "|" has no parent and is returned as is.
            if (path.Length == 1) return path;
            // Drops the trailing pipe, then keeps text up to and including the last remaining one:
            // "|a|b|" becomes "|a|b", LastIndexOf is 2, so "|a|" is returned.
            path = path.Substring(0, path.Length - 1);
            return path.Substring(0, path.Length - (path.Length - path.LastIndexOf('|')) + 1);
        }

        /// <summary>
        /// Extracts the display name from a path.
        /// </summary>
        /// <param name="pathSpecifier">A path.</param>
        /// <returns>A string containing the display name.</returns>
        public static string GetDisplayName(string pathSpecifier) {
            // Trailing separators are trimmed first, so "|a|b|" yields "b"; text with no
            // separator, such as "b", yields an empty string.
            string path = pathSpecifier.TrimEnd('|', '\\', '/');
            int index = path.LastIndexOfAny(new char[] { '|', '/', '\\' });
            return index == -1 ? string.Empty : path.Substring(index + 1, path.Length - index - 1);
        }
    }
}
