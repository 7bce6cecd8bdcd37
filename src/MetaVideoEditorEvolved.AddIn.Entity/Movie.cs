/*
 * A serializable movie entity holding an integer id and a title.
 */
using System;

namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// Film.
    /// </summary>
    [Serializable]
    public class Movie
    {
        public int Id { get; set; }
        public string Title { get; set; }
    }
}
