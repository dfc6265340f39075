namespace readCsvFile.DataSet1TableAdapters {
    using System.Configuration;
    using System.Linq;
    using Npgsql;

    public partial class AMOSTRAS_OLEOTableAdapter {
        /// <summary>
        /// The columns of AMOSTRAS_OLEO in the order of the full Update overload's new values, and
        /// again of its originals.
        /// </summary>
        private static readonly string[] Columns = {
            "ID_AMOSTRA", "AMOSTRA", "ORDEM_CLIENTE", "DATA_COLETA", "DATA_RECEBIMENTO", "DATA_ANALISE", "DATA_APROVACAO", "DIAGNOSTICO", "FALHAS",
            "FALHAS_ENG", "FALHAS_ESP", "ACOES_RECOMENDADAS", "ACOES_RECOMENDADAS_ENG", "ACOES_RECOMENDADAS_ESP", "STATUS", "VISC_40", "VISC_100",
            "IND_VISC", "ÁGUA", "TAN", "TBN", "APARÊNCIA", "COR", "DEMULSIBILIDADE", "INS", "DR_L", "DR_L_S", "DR_PLP", "DR_S", "C14µ", "C4µ", "C6µ",
            "ISO", "NAS", "AG", "AL", "CD", "CR", "CU", "FE", "MN", "NI", "PB", "SN", "TI", "V", "B", "BA", "CA", "MG", "MO", "P", "ZN", "NA", "SI",
            "FTIR", "FULIGEM", "GLICOL", "NITRAÇÃO", "OXIDACAO", "SULFATACAO", "PF_Arranq", "PF_AtNm", "PF_Corr", "PF_DS", "PF_Dsg_Dsl",
            "PF_Esferas", "PF___Fad", "PF___Outros", "PF___OxPr", "PF___OxVm", "PNF___AN", "PNF___Arr", "PNF___DD", "PNF___DS", "PNF___Fad",
            "PNF___Outros", "CON___AS", "CON___DL", "CON___Esf", "CON___Fib", "CON___Outros", "IFA", "TAG", "PONTO", "LUBRIFICANTES"
        };

        /// <summary>Sets every column to @p0…@p85 where every column still equals @p86…@p171.</summary>
        private static readonly string UpdateSql = "UPDATE \"AMOSTRAS_OLEO\" SET "
            + string.Join(", ", Columns.Select((c, i) => "\"" + c + "\" = @p" + i))
            + " WHERE " + string.Join(" AND ", Columns.Select((c, i) => "\"" + c + "\" IS NOT DISTINCT FROM @p" + (Columns.Length + i)));

        /// <summary>
        /// Writes every column of the stored row whose values all still equal the originals, a null
        /// original matching a stored null, and returns the number of rows written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(decimal ID_AMOSTRA, string AMOSTRA, string ORDEM_CLIENTE, System.Nullable<System.DateTime> DATA_COLETA, System.Nullable<System.DateTime> DATA_RECEBIMENTO, System.Nullable<System.DateTime> DATA_ANALISE, System.Nullable<System.DateTime> DATA_APROVACAO, string DIAGNOSTICO, string FALHAS, string FALHAS_ENG, string FALHAS_ESP, string ACOES_RECOMENDADAS, string ACOES_RECOMENDADAS_ENG, string ACOES_RECOMENDADAS_ESP, string STATUS, System.Nullable<decimal> VISC_40, System.Nullable<decimal> VISC_100, System.Nullable<decimal> IND_VISC, System.Nullable<decimal> ÁGUA, System.Nullable<decimal> TAN, System.Nullable<decimal> TBN, string APARÊNCIA, string COR, string DEMULSIBILIDADE, System.Nullable<decimal> INS, System.Nullable<decimal> DR_L, System.Nullable<decimal> DR_L_S, System.Nullable<decimal> DR_PLP, System.Nullable<decimal> DR_S, System.Nullable<decimal> C14µ, System.Nullable<decimal> C4µ, System.Nullable<decimal> C6µ, string ISO, System.Nullable<decimal> NAS, System.Nullable<decimal> AG, System.Nullable<decimal> AL, System.Nullable<decimal> CD, System.Nullable<decimal> CR, System.Nullable<decimal> CU, System.Nullable<decimal> FE, System.Nullable<decimal> MN, System.Nullable<decimal> NI, System.Nullable<decimal> PB, System.Nullable<decimal> SN, System.Nullable<decimal> TI, System.Nullable<decimal> V, System.Nullable<decimal> B, System.Nullable<decimal> BA, System.Nullable<decimal> CA, System.Nullable<decimal> MG, System.Nullable<decimal> MO, System.Nullable<decimal> P, System.Nullable<decimal> ZN, System.Nullable<decimal> NA, System.Nullable<decimal> SI, System.Nullable<decimal> FTIR, System.Nullable<decimal> FULIGEM, System.Nullable<decimal> GLICOL, System.Nullable<decimal> NITRAÇÃO, System.Nullable<decimal> OXIDACAO, System.Nullable<decimal> SULFATACAO, System.Nullable<decimal> PF_Arranq, System.Nullable<decimal> PF_AtNm, System.Nullable<decimal> PF_Corr, System.Nullable<decimal> PF_DS, System.Nullable<decimal> PF_Dsg_Dsl, System.Nullable<decimal> PF_Esferas, System.Nullable<decimal> PF___Fad, System.Nullable<decimal> PF___Outros, System.Nullable<decimal> PF___OxPr, System.Nullable<decimal> PF___OxVm, System.Nullable<decimal> PNF___AN, System.Nullable<decimal> PNF___Arr, System.Nullable<decimal> PNF___DD, System.Nullable<decimal> PNF___DS, System.Nullable<decimal> PNF___Fad, System.Nullable<decimal> PNF___Outros, System.Nullable<decimal> CON___AS, System.Nullable<decimal> CON___DL, System.Nullable<decimal> CON___Esf, System.Nullable<decimal> CON___Fib, System.Nullable<decimal> CON___Outros, System.Nullable<decimal> IFA, string TAG, string PONTO, string LUBRIFICANTES, decimal Original_ID_AMOSTRA, string Original_AMOSTRA, string Original_ORDEM_CLIENTE, System.Nullable<System.DateTime> Original_DATA_COLETA, System.Nullable<System.DateTime> Original_DATA_RECEBIMENTO, System.Nullable<System.DateTime> Original_DATA_ANALISE, System.Nullable<System.DateTime> Original_DATA_APROVACAO, string Original_DIAGNOSTICO, string Original_FALHAS, string Original_FALHAS_ENG, string Original_FALHAS_ESP, string Original_ACOES_RECOMENDADAS, string Original_ACOES_RECOMENDADAS_ENG, string Original_ACOES_RECOMENDADAS_ESP, string Original_STATUS, System.Nullable<decimal> Original_VISC_40, System.Nullable<decimal> Original_VISC_100, System.Nullable<decimal> Original_IND_VISC, System.Nullable<decimal> Original_ÁGUA, System.Nullable<decimal> Original_TAN, System.Nullable<decimal> Original_TBN, string Original_APARÊNCIA, string Original_COR, string Original_DEMULSIBILIDADE, System.Nullable<decimal> Original_INS, System.Nullable<decimal> Original_DR_L, System.Nullable<decimal> Original_DR_L_S, System.Nullable<decimal> Original_DR_PLP, System.Nullable<decimal> Original_DR_S, System.Nullable<decimal> Original_C14µ, System.Nullable<decimal> Original_C4µ, System.Nullable<decimal> Original_C6µ, string Original_ISO, System.Nullable<decimal> Original_NAS, System.Nullable<decimal> Original_AG, System.Nullable<decimal> Original_AL, System.Nullable<decimal> Original_CD, System.Nullable<decimal> Original_CR, System.Nullable<decimal> Original_CU, System.Nullable<decimal> Original_FE, System.Nullable<decimal> Original_MN, System.Nullable<decimal> Original_NI, System.Nullable<decimal> Original_PB, System.Nullable<decimal> Original_SN, System.Nullable<decimal> Original_TI, System.Nullable<decimal> Original_V, System.Nullable<decimal> Original_B, System.Nullable<decimal> Original_BA, System.Nullable<decimal> Original_CA, System.Nullable<decimal> Original_MG, System.Nullable<decimal> Original_MO, System.Nullable<decimal> Original_P, System.Nullable<decimal> Original_ZN, System.Nullable<decimal> Original_NA, System.Nullable<decimal> Original_SI, System.Nullable<decimal> Original_FTIR, System.Nullable<decimal> Original_FULIGEM, System.Nullable<decimal> Original_GLICOL, System.Nullable<decimal> Original_NITRAÇÃO, System.Nullable<decimal> Original_OXIDACAO, System.Nullable<decimal> Original_SULFATACAO, System.Nullable<decimal> Original_PF_Arranq, System.Nullable<decimal> Original_PF_AtNm, System.Nullable<decimal> Original_PF_Corr, System.Nullable<decimal> Original_PF_DS, System.Nullable<decimal> Original_PF_Dsg_Dsl, System.Nullable<decimal> Original_PF_Esferas, System.Nullable<decimal> Original_PF___Fad, System.Nullable<decimal> Original_PF___Outros, System.Nullable<decimal> Original_PF___OxPr, System.Nullable<decimal> Original_PF___OxVm, System.Nullable<decimal> Original_PNF___AN, System.Nullable<decimal> Original_PNF___Arr, System.Nullable<decimal> Original_PNF___DD, System.Nullable<decimal> Original_PNF___DS, System.Nullable<decimal> Original_PNF___Fad, System.Nullable<decimal> Original_PNF___Outros, System.Nullable<decimal> Original_CON___AS, System.Nullable<decimal> Original_CON___DL, System.Nullable<decimal> Original_CON___Esf, System.Nullable<decimal> Original_CON___Fib, System.Nullable<decimal> Original_CON___Outros, System.Nullable<decimal> Original_IFA, string Original_TAG, string Original_PONTO, string Original_LUBRIFICANTES) {
            object[] values = {
                ID_AMOSTRA, AMOSTRA, ORDEM_CLIENTE, DATA_COLETA, DATA_RECEBIMENTO, DATA_ANALISE, DATA_APROVACAO, DIAGNOSTICO, FALHAS,
                FALHAS_ENG, FALHAS_ESP, ACOES_RECOMENDADAS, ACOES_RECOMENDADAS_ENG, ACOES_RECOMENDADAS_ESP, STATUS, VISC_40, VISC_100,
                IND_VISC, ÁGUA, TAN, TBN, APARÊNCIA, COR, DEMULSIBILIDADE, INS, DR_L, DR_L_S, DR_PLP, DR_S, C14µ, C4µ, C6µ, ISO, NAS, AG,
                AL, CD, CR, CU, FE, MN, NI, PB, SN, TI, V, B, BA, CA, MG, MO, P, ZN, NA, SI, FTIR, FULIGEM, GLICOL, NITRAÇÃO, OXIDACAO,
                SULFATACAO, PF_Arranq, PF_AtNm, PF_Corr, PF_DS, PF_Dsg_Dsl, PF_Esferas, PF___Fad, PF___Outros, PF___OxPr, PF___OxVm,
                PNF___AN, PNF___Arr, PNF___DD, PNF___DS, PNF___Fad, PNF___Outros, CON___AS, CON___DL, CON___Esf, CON___Fib, CON___Outros,
                IFA, TAG, PONTO, LUBRIFICANTES, Original_ID_AMOSTRA, Original_AMOSTRA, Original_ORDEM_CLIENTE, Original_DATA_COLETA,
                Original_DATA_RECEBIMENTO, Original_DATA_ANALISE, Original_DATA_APROVACAO, Original_DIAGNOSTICO, Original_FALHAS,
                Original_FALHAS_ENG, Original_FALHAS_ESP, Original_ACOES_RECOMENDADAS, Original_ACOES_RECOMENDADAS_ENG,
                Original_ACOES_RECOMENDADAS_ESP, Original_STATUS, Original_VISC_40, Original_VISC_100, Original_IND_VISC, Original_ÁGUA,
                Original_TAN, Original_TBN, Original_APARÊNCIA, Original_COR, Original_DEMULSIBILIDADE, Original_INS, Original_DR_L,
                Original_DR_L_S, Original_DR_PLP, Original_DR_S, Original_C14µ, Original_C4µ, Original_C6µ, Original_ISO, Original_NAS,
                Original_AG, Original_AL, Original_CD, Original_CR, Original_CU, Original_FE, Original_MN, Original_NI, Original_PB,
                Original_SN, Original_TI, Original_V, Original_B, Original_BA, Original_CA, Original_MG, Original_MO, Original_P,
                Original_ZN, Original_NA, Original_SI, Original_FTIR, Original_FULIGEM, Original_GLICOL, Original_NITRAÇÃO,
                Original_OXIDACAO, Original_SULFATACAO, Original_PF_Arranq, Original_PF_AtNm, Original_PF_Corr, Original_PF_DS,
                Original_PF_Dsg_Dsl, Original_PF_Esferas, Original_PF___Fad, Original_PF___Outros, Original_PF___OxPr, Original_PF___OxVm,
                Original_PNF___AN, Original_PNF___Arr, Original_PNF___DD, Original_PNF___DS, Original_PNF___Fad, Original_PNF___Outros,
                Original_CON___AS, Original_CON___DL, Original_CON___Esf, Original_CON___Fib, Original_CON___Outros, Original_IFA,
                Original_TAG, Original_PONTO, Original_LUBRIFICANTES
            };
            using (NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["DataSet1"].ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(UpdateSql, connection)) {
                for (int i = 0; i < values.Length; i++) {
                    command.Parameters.AddWithValue("p" + i, values[i] ?? global::System.DBNull.Value);
                }
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
