/*
 * Holds four string properties with public setters. The empty constructor assigns none of them, so
 * every property is null until a caller sets it.
 */
namespace GalmeNo
{
    public class Comune
    {
        public Comune()
        {
        }

        public string nomeComune { get; set; }
        public string codiceIstat { get; set; }
        public string siglaProvinciaIstat { get; set; }
        public string descrizioneLocalita { get; set; }
    }
}
