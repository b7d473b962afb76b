/*
 * Serializable vote holding genre, TV and AC temperature choices as strings.
 */
using System;

namespace RALNORA
{
    [Serializable]
    public class NVote
    {
        /// <summary>
        /// These start as empty strings rather than null.
        /// </summary>
        public string Genre = "";
        public string TV = "";
        public string ACTemp = "";
    }
}
