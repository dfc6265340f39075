/*
 * Holds one record as a flat set of public auto-properties with no logic of its own: a decimal
 * key, text fields, four optional timestamps and a long run of optional decimal readings. Every
 * property can be read and written, so callers fill a record by assigning members one at a time,
 * and nothing checks the values or the order of assignment.
 */
namespace readCsvFile
{
    using System;
    
    public partial class AMOSTRAS_OLEO
    {
        /// <summary>
        /// Unlike the readings below it, this key is a plain decimal, so an instance whose key was
        /// never assigned reports 0 rather than null, and callers cannot tell an unset key from a
        /// real 0.
        /// </summary>
        public decimal ID_AMOSTRA { get; set; }
        public string AMOSTRA { get; set; }
        public string ORDEM_CLIENTE { get; set; }
        /// <summary>
        /// These four dates are nullable, so a missing date stays null instead of falling back to
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> DATA_COLETA { get; set; }
        public Nullable<System.DateTime> DATA_RECEBIMENTO { get; set; }
        public Nullable<System.DateTime> DATA_ANALISE { get; set; }
        public Nullable<System.DateTime> DATA_APROVACAO { get; set; }
        /// <summary>
        /// String properties hold null, not an empty string, until something assigns them.
        /// </summary>
        public string DIAGNOSTICO { get; set; }
        public string FALHAS { get; set; }
        public string FALHAS_ENG { get; set; }
        public string FALHAS_ESP { get; set; }
        public string ACOES_RECOMENDADAS { get; set; }
        public string ACOES_RECOMENDADAS_ENG { get; set; }
        public string ACOES_RECOMENDADAS_ESP { get; set; }
        public string STATUS { get; set; }
        /// <summary>
        /// From here on most numeric values are Nullable&lt;decimal&gt;: null marks a reading with
        /// no value, which keeps it apart from a measured 0, and reading .Value on an unset one
        /// throws InvalidOperationException.
        /// </summary>
        public Nullable<decimal> VISC_40 { get; set; }
        public Nullable<decimal> VISC_100 { get; set; }
        public Nullable<decimal> IND_VISC { get; set; }
        /// <summary>
        /// Some identifiers carry accented letters or, at C14µ, a micro sign; they are legal C#
        /// names, but any code that finds properties by name, such as a reflection lookup, must use
        /// the exact spelling.
        /// </summary>
        public Nullable<decimal> ÁGUA { get; set; }
        public Nullable<decimal> TAN { get; set; }
        public Nullable<decimal> TBN { get; set; }
        /// <summary>
        /// These three are strings, so values stored here stay as text and are never parsed as
        /// numbers.
        /// </summary>
        public string APARÊNCIA { get; set; }
        public string COR { get; set; }
        public string DEMULSIBILIDADE { get; set; }
        public Nullable<decimal> INS { get; set; }
        public Nullable<decimal> DR_L { get; set; }
        public Nullable<decimal> DR_L_S { get; set; }
        public Nullable<decimal> DR_PLP { get; set; }
        public Nullable<decimal> DR_S { get; set; }
        public Nullable<decimal> C14µ { get; set; }
        public Nullable<decimal> C4µ { get; set; }
        public Nullable<decimal> C6µ { get; set; }
        /// <summary>
        /// ISO is kept as text while NAS beside it is a nullable decimal.
        /// </summary>
        public string ISO { get; set; }
        public Nullable<decimal> NAS { get; set; }
        public Nullable<decimal> AG { get; set; }
        public Nullable<decimal> AL { get; set; }
        public Nullable<decimal> CD { get; set; }
        public Nullable<decimal> CR { get; set; }
        public Nullable<decimal> CU { get; set; }
        public Nullable<decimal> FE { get; set; }
        public Nullable<decimal> MN { get; set; }
        public Nullable<decimal> NI { get; set; }
        public Nullable<decimal> PB { get; set; }
        public Nullable<decimal> SN { get; set; }
        public Nullable<decimal> TI { get; set; }
        public Nullable<decimal> V { get; set; }
        public Nullable<decimal> B { get; set; }
        public Nullable<decimal> BA { get; set; }
        public Nullable<decimal> CA { get; set; }
        public Nullable<decimal> MG { get; set; }
        public Nullable<decimal> MO { get; set; }
        public Nullable<decimal> P { get; set; }
        public Nullable<decimal> ZN { get; set; }
        public Nullable<decimal> NA { get; set; }
        public Nullable<decimal> SI { get; set; }
        public Nullable<decimal> FTIR { get; set; }
        public Nullable<decimal> FULIGEM { get; set; }
        public Nullable<decimal> GLICOL { get; set; }
        public Nullable<decimal> NITRAÇÃO { get; set; }
        public Nullable<decimal> OXIDACAO { get; set; }
        public Nullable<decimal> SULFATACAO { get; set; }
        public Nullable<decimal> PF_Arranq { get; set; }
        public Nullable<decimal> PF_AtNm { get; set; }
        public Nullable<decimal> PF_Corr { get; set; }
        public Nullable<decimal> PF_DS { get; set; }
        public Nullable<decimal> PF_Dsg_Dsl { get; set; }
        public Nullable<decimal> PF_Esferas { get; set; }
        /// <summary>
        /// Names with three underscores in a row must be matched with the same underscore count,
        /// and PF___Fad and PNF___Fad are two separate properties.
        /// </summary>
        public Nullable<decimal> PF___Fad { get; set; }
        public Nullable<decimal> PF___Outros { get; set; }
        public Nullable<decimal> PF___OxPr { get; set; }
        public Nullable<decimal> PF___OxVm { get; set; }
        public Nullable<decimal> PNF___AN { get; set; }
        public Nullable<decimal> PNF___Arr { get; set; }
        public Nullable<decimal> PNF___DD { get; set; }
        public Nullable<decimal> PNF___DS { get; set; }
        public Nullable<decimal> PNF___Fad { get; set; }
        public Nullable<decimal> PNF___Outros { get; set; }
        public Nullable<decimal> CON___AS { get; set; }
        public Nullable<decimal> CON___DL { get; set; }
        public Nullable<decimal> CON___Esf { get; set; }
        public Nullable<decimal> CON___Fib { get; set; }
        public Nullable<decimal> CON___Outros { get; set; }
        public Nullable<decimal> IFA { get; set; }
        /// <summary>
        /// The last three fields are plain strings that stay null until assigned.
        /// </summary>
        public string TAG { get; set; }
        public string PONTO { get; set; }
        public string LUBRIFICANTES { get; set; }
    }
}
