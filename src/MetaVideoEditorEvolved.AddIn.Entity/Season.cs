using System;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// Saison d'une série.
    /// </summary>
    [Serializable]
    public class Season
    {
        /// <summary>
        /// A season has no id or title; SerieId and Number identify it.
        /// </summary>
        public int SerieId { get; set; }
        public int Number { get; set; }
    }
}
