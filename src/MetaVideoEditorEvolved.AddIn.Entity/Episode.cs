/*
 * A serializable episode with no id of its own: the serie id, season number and episode number
 * together identify it.
 */
using System;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// Épisode d'une saison.
    /// </summary>
    [Serializable]
    public class Episode
    {
        public int SerieId { get; set; }
        public int SeasonNumber { get; set; }
        public int Number { get; set; }
        public string Title { get; set; }
    }
}
