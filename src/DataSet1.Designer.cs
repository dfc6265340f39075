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
        public virtual int Update(decimal ID_AMOSTRA, string AMOSTRA, string ORDEM_CLIENTE, System.Nullable<System.DateTime> DATA_COLETA, System.Nullable<System.DateTime> DATA_RECEBIMENTO, System.Nullable<System.DateTime> DATA_ANALISE, System.Nullable<System.DateTime> DATA_APROVACAO, string DIAGNOSTICO, string FALHAS, string FALHAS_ENG, string FALHAS_ESP, string ACOES_RECOMENDADAS, string p1, string p4, string STATUS, System.Nullable<decimal> VISC_40, System.Nullable<decimal> VISC_100, System.Nullable<decimal> IND_VISC, System.Nullable<decimal> ÁGUA, System.Nullable<decimal> TAN, System.Nullable<decimal> TBN, string APARÊNCIA, string COR, string DEMULSIBILIDADE, System.Nullable<decimal> INS, System.Nullable<decimal> DR_L, System.Nullable<decimal> DR_L_S, System.Nullable<decimal> DR_PLP, System.Nullable<decimal> DR_S, System.Nullable<decimal> p7, System.Nullable<decimal> p10, System.Nullable<decimal> p13, string ISO, System.Nullable<decimal> NAS, System.Nullable<decimal> AG, System.Nullable<decimal> AL, System.Nullable<decimal> CD, System.Nullable<decimal> CR, System.Nullable<decimal> CU, System.Nullable<decimal> FE, System.Nullable<decimal> MN, System.Nullable<decimal> NI, System.Nullable<decimal> PB, System.Nullable<decimal> SN, System.Nullable<decimal> TI, System.Nullable<decimal> V, System.Nullable<decimal> B, System.Nullable<decimal> BA, System.Nullable<decimal> CA, System.Nullable<decimal> MG, System.Nullable<decimal> MO, System.Nullable<decimal> P, System.Nullable<decimal> ZN, System.Nullable<decimal> NA, System.Nullable<decimal> SI, System.Nullable<decimal> FTIR, System.Nullable<decimal> FULIGEM, System.Nullable<decimal> GLICOL, System.Nullable<decimal> NITRAÇÃO, System.Nullable<decimal> OXIDACAO, System.Nullable<decimal> SULFATACAO, System.Nullable<decimal> p16, System.Nullable<decimal> p19, System.Nullable<decimal> p22, System.Nullable<decimal> p25, System.Nullable<decimal> p28, System.Nullable<decimal> p31, System.Nullable<decimal> p34, System.Nullable<decimal> p37, System.Nullable<decimal> p40, System.Nullable<decimal> p43, System.Nullable<decimal> p46, System.Nullable<decimal> p49, System.Nullable<decimal> p52, System.Nullable<decimal> p55, System.Nullable<decimal> p58, System.Nullable<decimal> p61, System.Nullable<decimal> p64, System.Nullable<decimal> p67, System.Nullable<decimal> p70, System.Nullable<decimal> p73, System.Nullable<decimal> p76, System.Nullable<decimal> IFA, string TAG, string PONTO, string LUBRIFICANTES, decimal Original_ID_AMOSTRA, string Original_AMOSTRA, string Original_ORDEM_CLIENTE, System.Nullable<System.DateTime> Original_DATA_COLETA, System.Nullable<System.DateTime> Original_DATA_RECEBIMENTO, System.Nullable<System.DateTime> Original_DATA_ANALISE, System.Nullable<System.DateTime> Original_DATA_APROVACAO, string Original_DIAGNOSTICO, string Original_FALHAS, string Original_FALHAS_ENG, string Original_FALHAS_ESP, string Original_ACOES_RECOMENDADAS, string p2, string p5, string Original_STATUS, System.Nullable<decimal> Original_VISC_40, System.Nullable<decimal> Original_VISC_100, System.Nullable<decimal> Original_IND_VISC, System.Nullable<decimal> Original_ÁGUA, System.Nullable<decimal> Original_TAN, System.Nullable<decimal> Original_TBN, string Original_APARÊNCIA, string Original_COR, string Original_DEMULSIBILIDADE, System.Nullable<decimal> Original_INS, System.Nullable<decimal> Original_DR_L, System.Nullable<decimal> Original_DR_L_S, System.Nullable<decimal> Original_DR_PLP, System.Nullable<decimal> Original_DR_S, System.Nullable<decimal> p8, System.Nullable<decimal> p11, System.Nullable<decimal> p14, string Original_ISO, System.Nullable<decimal> Original_NAS, System.Nullable<decimal> Original_AG, System.Nullable<decimal> Original_AL, System.Nullable<decimal> Original_CD, System.Nullable<decimal> Original_CR, System.Nullable<decimal> Original_CU, System.Nullable<decimal> Original_FE, System.Nullable<decimal> Original_MN, System.Nullable<decimal> Original_NI, System.Nullable<decimal> Original_PB, System.Nullable<decimal> Original_SN, System.Nullable<decimal> Original_TI, System.Nullable<decimal> Original_V, System.Nullable<decimal> Original_B, System.Nullable<decimal> Original_BA, System.Nullable<decimal> Original_CA, System.Nullable<decimal> Original_MG, System.Nullable<decimal> Original_MO, System.Nullable<decimal> Original_P, System.Nullable<decimal> Original_ZN, System.Nullable<decimal> Original_NA, System.Nullable<decimal> Original_SI, System.Nullable<decimal> Original_FTIR, System.Nullable<decimal> Original_FULIGEM, System.Nullable<decimal> Original_GLICOL, System.Nullable<decimal> Original_NITRAÇÃO, System.Nullable<decimal> Original_OXIDACAO, System.Nullable<decimal> Original_SULFATACAO, System.Nullable<decimal> p17, System.Nullable<decimal> p20, System.Nullable<decimal> p23, System.Nullable<decimal> p26, System.Nullable<decimal> p29, System.Nullable<decimal> p32, System.Nullable<decimal> p35, System.Nullable<decimal> p38, System.Nullable<decimal> p41, System.Nullable<decimal> p44, System.Nullable<decimal> p47, System.Nullable<decimal> p50, System.Nullable<decimal> p53, System.Nullable<decimal> p56, System.Nullable<decimal> p59, System.Nullable<decimal> p62, System.Nullable<decimal> p65, System.Nullable<decimal> p68, System.Nullable<decimal> p71, System.Nullable<decimal> p74, System.Nullable<decimal> p77, System.Nullable<decimal> Original_IFA, string Original_TAG, string Original_PONTO, string Original_LUBRIFICANTES) {
            object[] values = {
                ID_AMOSTRA, AMOSTRA, ORDEM_CLIENTE, DATA_COLETA, DATA_RECEBIMENTO, DATA_ANALISE, DATA_APROVACAO, DIAGNOSTICO, FALHAS, FALHAS_ENG,
                FALHAS_ESP, ACOES_RECOMENDADAS, p1, p4, STATUS, VISC_40, VISC_100, IND_VISC, ÁGUA, TAN, TBN, APARÊNCIA, COR, DEMULSIBILIDADE, INS,
                DR_L, DR_L_S, DR_PLP, DR_S, p7, p10, p13, ISO, NAS, AG, AL, CD, CR, CU, FE, MN, NI, PB, SN, TI, V, B, BA, CA, MG, MO, P, ZN, NA, SI,
                FTIR, FULIGEM, GLICOL, NITRAÇÃO, OXIDACAO, SULFATACAO, p16, p19, p22, p25, p28, p31, p34, p37, p40, p43, p46, p49, p52, p55, p58,
                p61, p64, p67, p70, p73, p76, IFA, TAG, PONTO, LUBRIFICANTES, Original_ID_AMOSTRA, Original_AMOSTRA, Original_ORDEM_CLIENTE,
                Original_DATA_COLETA, Original_DATA_RECEBIMENTO, Original_DATA_ANALISE, Original_DATA_APROVACAO, Original_DIAGNOSTICO,
                Original_FALHAS, Original_FALHAS_ENG, Original_FALHAS_ESP, Original_ACOES_RECOMENDADAS, p2, p5, Original_STATUS, Original_VISC_40,
                Original_VISC_100, Original_IND_VISC, Original_ÁGUA, Original_TAN, Original_TBN, Original_APARÊNCIA, Original_COR,
                Original_DEMULSIBILIDADE, Original_INS, Original_DR_L, Original_DR_L_S, Original_DR_PLP, Original_DR_S, p8, p11, p14, Original_ISO,
                Original_NAS, Original_AG, Original_AL, Original_CD, Original_CR, Original_CU, Original_FE, Original_MN, Original_NI, Original_PB,
                Original_SN, Original_TI, Original_V, Original_B, Original_BA, Original_CA, Original_MG, Original_MO, Original_P, Original_ZN,
                Original_NA, Original_SI, Original_FTIR, Original_FULIGEM, Original_GLICOL, Original_NITRAÇÃO, Original_OXIDACAO,
                Original_SULFATACAO, p17, p20, p23, p26, p29, p32, p35, p38, p41, p44, p47, p50, p53, p56, p59, p62, p65, p68, p71, p74, p77,
                Original_IFA, Original_TAG, Original_PONTO, Original_LUBRIFICANTES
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
