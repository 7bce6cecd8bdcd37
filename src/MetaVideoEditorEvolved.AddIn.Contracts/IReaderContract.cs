/*
 * Declares the reader add-in: each Read method takes a media location string and returns that kind
 * of entity, alongside the same ShowOption and HasOption pair.
 */
using System.AddIn.Contract;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.Contracts
{
    /// <summary>
    /// Contrat du lecteur.
    /// </summary>
    public interface IReaderContract : IContract
    {
        Episode ReadEpisode(string mediaLocation);
        Movie ReadMovie(string mediaLocation);
        Season ReadSeason(string mediaLocation);
        Serie ReadSerie(string mediaLocation);
        void ShowOption();
        bool HasOption();
    }
}
