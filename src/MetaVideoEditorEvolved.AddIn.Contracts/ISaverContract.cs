/*
 * Declares the saver add-in: each Save method takes a media location string and one entity of the
 * matching kind and returns nothing, alongside the option pair.
 */
using System.AddIn.Contract;
using MetaVideoEditorEvolved.AddIn.Entity;

namespace MetaVideoEditorEvolved.AddIn.Contracts
{
    /// <summary>
    /// Contrat du sauveur.
    /// </summary>
    public interface ISaverContract : IContract
    {
        void SaveMovie(string mediaLocation, Movie movie);
        void SaveSerie(string mediaLocation, Serie serie);
        void SaveSeason(string mediaLocation, Season season);
        void SaveEpisode(string mediaLocation, Episode episode);
        void ShowOption();
        bool HasOption();
    }
}
