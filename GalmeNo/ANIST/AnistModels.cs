/*
 * Plain data holders for student qualifications and school-attendance checks: five classes of
 * init-only properties with no logic and no links between them. Values can be set only when an
 * object is created, through an initializer or a deserializer.
 */
namespace GalmeNo.ANIST
{
    public class TitoloStudenteDettaglio
    {
        public string denominazioneTitolo { get; init; }     
        public string codiceTitolo { get; init; }        
        public string codiceIstitutoPrincipale { get; init; }        
        public string denoIstitutoPrincipale { get; init; }        
        public string codiceMeccanografico { get; init; }        
        public string denominazionePlesso { get; init; }       
        /// <summary>
        /// Int properties are never nullable here, so a value that is never set reads as 0. A
        /// missing votoFinale or annoScolastico looks the same as a real 0.
        /// </summary>
        public int annoScolastico { get; init; }       
        public int annoConseguimentoTitolo { get; init; }        
        public int votoFinale { get; init; }       
        public string flagLode { get; init; }
    }
    /// <summary>
    /// Same shape as TitoloStudenteDettaglio, minus the principal institute code and name; only the
    /// plesso-level identification remains.
    /// </summary>
    public class TitoloStudenteDettaglioIstituto
    {
        public string denominazioneTitolo { get; init; }        
        public string codiceTitolo { get; init; }
        public string codiceMeccanografico { get; init; }        
        public string denominazionePlesso { get; init; }     
        public int annoScolastico { get; init; }     
        public int annoConseguimentoTitolo { get; init; }        
        public int votoFinale { get; init; }        
        public string flagLode { get; init; }
    }
    /// <summary>
    /// The smallest of the three attendance-check shapes: only cf and the verificaFrequenza text,
    /// with no numeric esitoVerificaFrequenza.
    /// </summary>
    public class RispostaMassivaFrequenzaMancataSoggetto
    {
        public string cf { get; init; }        
        public string verificaFrequenza { get; init; }
    }
    public class RispostaMassivaFrequenzaAnnoCorrenteSoggetto
    {
        public string cf { get; init; }        
        public string verificaFrequenza { get; init; }       
        public int esitoVerificaFrequenza { get; init; }       
        public string codiceIstitutoPrincipale { get; init; }      
        public string denoIstitutoPrincipale { get; init; }        
        public string codiceMeccanografico { get; init; }        
        public string denominazionePlesso { get; init; }        
        public int annoCorso { get; init; }        
        public string percorsoStudi { get; init; }
    }
    /// <summary>
    /// Differs from the current-year shape by adding codiceStatoAns and dropping annoCorso and
    /// percorsoStudi.
    /// </summary>
    public class RispostaMassivaFrequenzaAnnoPrecedenteSoggetto
    {
        public string cf { get; init; }        
        public string verificaFrequenza { get; init; }       
        public int esitoVerificaFrequenza { get; init; }
        public string codiceStatoAns { get; init; }       
        public string codiceIstitutoPrincipale { get; init; }      
        public string denoIstitutoPrincipale { get; init; }       
        public string codiceMeccanografico { get; init; }        
        public string denominazionePlesso { get; init; }
    }
}
