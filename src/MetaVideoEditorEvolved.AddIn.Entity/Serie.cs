/*
 * A serializable serie; seasons and episodes refer to its Id through their SerieId.
 */
using System;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// Série.
    /// </summary>
    [Serializable]
    public class Serie
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
