/*
 * Imports oil sample rows from one worksheet of a fixed Excel workbook into the AMOSTRAS_OLEO
 * table through an Entity Framework context. Main reads the workbook with LinqToExcel. For each
 * row it builds a new AMOSTRAS_OLEO entity, gives it the next id after the table's current
 * maximum, copies the named columns into it, and saves it with its own SaveChanges call. Text
 * columns are copied as they are, date columns go through Convert.ToDateTime, and measurement
 * columns go through Convert.ToDecimal. When most text columns fail to read, the code prints the
 * column name and ends the whole import, but rows saved before that stay in the database. A row
 * the database rejects is printed, dropped from the context and skipped.
 */
using LinqToExcel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace readCsvFile
{
    /// <summary>
    /// Holds only the entry point and has no fields, so all the import's state lives in locals of
    /// Main.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Runs the whole import in one pass and ignores args. One context instance serves every
        /// row, so each entity it saves stays known to that context until the program ends.
        /// </summary>
        static void Main(string[] args)
        {
            // The workbook is always read from this absolute path. The file must exist there, and
            // the sheet that gets imported must have a header row holding the column names looked
            // up below.
            string pathXlxs = @"C:\wamp\www\brarilin\public\oleo_csv\file_oil_upload\file_oil_upload.XLSX";
            // All reads below go through this one factory: first for the list of sheet names, and
            // again when the rows of the chosen sheet are enumerated.
            ExcelQueryFactory excel = new ExcelQueryFactory(pathXlxs);

            // The order in which the workbook reports its sheets decides which sheet counts as the
            // last one in the loop below, and only that sheet is imported.
            IEnumerable<string> sheetNames = excel.GetWorksheetNames();
            // Giving the variable a starting value keeps it definitely assigned for the compiler,
            // even though the loop that sets it might not run.
            string sheetName = "";
            // Each pass overwrites sheetName, so after the loop it holds the name of the last
            // worksheet. Only that sheet is imported. If the workbook had no sheets, sheetName
            // would stay the empty string.
            foreach (string item in sheetNames)
            {
                sheetName = item;
            }

            // LinqToExcel treats the sheet's first row as the header, so each Row can be indexed
            // by header text, as every order[...] lookup below does. This is a query, and no rows
            // are read until the foreach enumerates it.
            IQueryable<Row> rows = excel.Worksheet(sheetName);
            // Declared outside the loop, but replaced with a fresh entity at the start of every
            // row, so no field value carries over from one row to the next.
            AMOSTRAS_OLEO modeloAmostra;

            excel.Worksheet(sheetName).Select(c => c.ColumnNames);

            // The same context runs the id lookup and every save for the whole run. Because
            // SaveChanges is called once per row, each row is written in its own round trip and a
            // database error affects only that row.
            Entities5 modelo = new Entities5();

                // Rows are handled strictly one at a time: read every column, save, then go on to
                // the next. A break in any catch block below leaves this loop at once, so the
                // current row is not saved and no later row is read.
                foreach (var order in rows)
                {
                    
                 // Each property of a new entity starts at the value the entity type gives a fresh
                 // instance. The null checks in the catch blocks below test that starting value,
                 // because a failed read never assigns anything.
                 modeloAmostra = new AMOSTRAS_OLEO();
                
                // The next id is worked out again for every row, after the previous row's
                // SaveChanges. For example, if the largest saved id is 120, this row gets 121, and
                // once it is saved the next row gets 122. If a save fails, nothing new is stored,
                // so the next row computes the same candidate id again. Max over an empty table
                // is null, which counts as 0, so the first row of a new table gets 1.
                decimal id_amostra = modelo.AMOSTRAS_OLEO.Max(p => (decimal?)p.ID_AMOSTRA) ?? 0;
                        id_amostra ++;

                    // The key comes from the value computed above and not from the sheet, since no
                    // id column is read from the row.
                    modeloAmostra.ID_AMOSTRA = id_amostra;
             
                // Each text column is read through the row indexer, and the Cell it returns is
                // converted when it is assigned. If the sheet has no TAG header, the lookup
                // throws, the catch prints TAG and the import stops.
                try
                {
                    modeloAmostra.TAG = order["TAG"];
                }
                catch (Exception) {
                    // Only the column name is printed, so the console shows which header ended the
                    // run. Rows before this one were already committed by their own SaveChanges
                    // and stay in the table.
                    Console.WriteLine("TAG");
                    break;
                }
                // PONTO, LUBRIFICANTES and AMOSTRA follow the same rule as TAG. Any exception
                // while reading them ends the import instead of leaving the field empty.
                try
                {
                    modeloAmostra.PONTO = order["PONTO"];
                }
                catch (Exception) {
                    Console.WriteLine("PONTO");
                    break;
                }
                try
                {
                    modeloAmostra.LUBRIFICANTES = order["LUBRIFICANTES"];
                }
                catch (Exception) {
                    Console.WriteLine("LUBRIFICANTES");
                    break;
                }
                try
                {
                    modeloAmostra.AMOSTRA = order["AMOSTRA"];
                }
                catch (Exception) {
                    Console.WriteLine("AMOSTRA");
                    break;
                }
                // ORDEM_CLIENTE is treated as optional. When the lookup throws, the assignment
                // never happens, so the property keeps its starting value; if that value is null,
                // it is set to null again and the row goes on without this field.
                try
                {
                    modeloAmostra.ORDEM_CLIENTE = order["ORDEM_CLIENTE"];
                }
                catch (Exception) {
                    // The else branch runs only when the property held a value before the failed
                    // read. Nothing in this loop sets it earlier, so that can happen only if the
                    // new entity starts with a value, and in that case the column name is printed
                    // and the import stops.
                    if (modeloAmostra.ORDEM_CLIENTE == null)
                    {
                        modeloAmostra.ORDEM_CLIENTE = null;
                    }
                    else
                    {
                        Console.WriteLine("ORDEM_CLIENTE");
                        break;
                    }


                }

                // The four date columns are the only reads whose errors are swallowed with no
                // check at all. A missing header or a value that Convert.ToDateTime can't turn
                // into a date leaves the property at its starting value, and the row goes on. For
                // example, if a DATA_COLETA cell holds text that isn't a date, nothing is printed
                // and the row is still offered to the database without that date.
                try
                {
                    modeloAmostra.DATA_COLETA = Convert.ToDateTime(order["DATA_COLETA"]);
                }
                catch (Exception)
                {

                }

                // DATA_RECEBIMENTO is read on its own, so a failure here does not undo a
                // DATA_COLETA value that was already set above.
                try
                {
                    modeloAmostra.DATA_RECEBIMENTO = Convert.ToDateTime(order["DATA_RECEBIMENTO"]);
                }
                catch (Exception)
                {

                }
                try
                {
                    modeloAmostra.DATA_ANALISE = Convert.ToDateTime(order["DATA_ANALISE"]);
                }
                catch (Exception)
                {

                }

                // DATA_APROVACAO is the last of the lenient dates. After it, the text reads go
                // back to the rule that any failure ends the run.
                try
                {
                    modeloAmostra.DATA_APROVACAO = Convert.ToDateTime(order["DATA_APROVACAO"]);
                }
                catch (Exception)
                {

                }

                // From DIAGNOSTICO through ACOES_RECOMENDADAS_ESP, every text column must be
                // present and readable. A failing lookup prints its name and ends the import, even
                // though the same kind of failure on a date column above was ignored.
                try
                {
                    modeloAmostra.DIAGNOSTICO = order["DIAGNOSTICO"];
                }
                catch (Exception) {
                    Console.WriteLine("DIAGNOSTICO");
                    break;
                }


                // FALHAS, FALHAS_ENG and FALHAS_ESP are three separate headers. Each must appear
                // in the sheet spelled as written in the brackets, or the run stops at the first
                // one that fails.
                try
                {
                    modeloAmostra.FALHAS = order["FALHAS"];
                }
                catch (Exception) {
                    Console.WriteLine("FALHAS");
                    break;
                }
                try
                {
                    modeloAmostra.FALHAS_ENG = order["FALHAS_ENG"];
                }
                catch (Exception) {
                    Console.WriteLine("FALHAS_ENG");
                    break;
                }
                try
                {
                    modeloAmostra.FALHAS_ESP = order["FALHAS_ESP"];
                }
                catch (Exception) {
                    Console.WriteLine("FALHAS_ESP");
                    break;
                }

                      // The three recommendation columns are read in this order, so when several
                      // are missing only the first name is printed. After that header is added,
                      // the next run shows the following one, and the rows that run saves get ids
                      // after those already saved by the earlier run.
                      try
                      {
                          modeloAmostra.ACOES_RECOMENDADAS = order["ACOES_RECOMENDADAS"];
                      }
                      catch (Exception) {
                          Console.WriteLine("ACOES_RECOMENDADAS");
                          break;
                      }
                      try
                      {
                          modeloAmostra.ACOES_RECOMENDADAS_ENG = order["ACOES_RECOMENDADAS_ENG"];
                      }
                      catch (Exception) {
                          Console.WriteLine("ACOES_RECOMENDADAS_ENG");
                          break;
                      }
                      try
                      {
                          modeloAmostra.ACOES_RECOMENDADAS_ESP = order["ACOES_RECOMENDADAS_ESP"];
                      }
                      catch (Exception) {
                          Console.WriteLine("ACOES_RECOMENDADAS_ESP");
                          break;
                    }

                            // STATUS has no optional path, so every failure here ends the import.
                            // The extra message is printed only when STATUS is still null after
                            // the failed read, which holds whenever the new entity starts with it
                            // null, so in that case both lines appear.
                            try
                            {
                                modeloAmostra.STATUS = order["STATUS"];
                            }
                            catch (Exception) {
                                if (modeloAmostra.STATUS == null)
                                {
                                    Console.WriteLine("Coluna STATUS nao pode conter campos nulos!");
                                }
                                Console.WriteLine("STATUS");
                                break;
                            }

                            // The measurement columns from here on use Convert.ToDecimal and an
                            // optional rule. The property accepts null, because null is assigned
                            // to it below. If it is a nullable decimal, Equals(null) is true while
                            // it has no value. For example, a VISC_40 cell holding text that is
                            // not a number throws, VISC_40 stays empty, and the row continues.
                            try
                            {
                                modeloAmostra.VISC_40 = Convert.ToDecimal(order["VISC_40"]);
                            }
                            catch (Exception)
                            {
                                // The else branch, which prints VISC_40 and ends the import, runs
                                // only when the property already had a value before this read. No
                                // earlier step in the loop gives it one, so on a new entity that
                                // starts empty, a missing or unreadable measurement does not stop
                                // the run.
                                if (modeloAmostra.VISC_40.Equals(null))
                                {
                                    modeloAmostra.VISC_40 = null;
                                }
                                else
                                {
                                    Console.WriteLine("VISC_40");
                                    break;
                                }

                            }
                            // VISC_100 and IND_VISC are read separately, so a row can be saved
                            // with one of them filled and the other left empty.
                            try
                            {
                                modeloAmostra.VISC_100 = Convert.ToDecimal(order["VISC_100"]);
                            }
                            catch (Exception) {
                                if (modeloAmostra.VISC_100.Equals(null))
                                {
                                    modeloAmostra.VISC_100 = null;
                                }
                                else
                                {
                                    Console.WriteLine("VISC_100");
                                    break;
                                }
                            }
                            try
                            {
                                modeloAmostra.IND_VISC = Convert.ToDecimal(order["IND_VISC"]);
                            }
                            catch (Exception) {
                            if (modeloAmostra.IND_VISC.Equals(null))
                            {
                                modeloAmostra.IND_VISC = null;
                            }
                            else
                            {
                                Console.WriteLine("IND_VISC");
                                break;
                            }
                        }
                            // The header looked up is AGUA without an accent, while the property
                            // is ÁGUA. Only the string in brackets is matched against the sheet,
                            // so the header has to be spelled that way.
                            try
                            {
                                modeloAmostra.ÁGUA = Convert.ToDecimal(order["AGUA"]);
                            }
                            catch (Exception) {
                           if (modeloAmostra.ÁGUA.Equals(null))
                            {
                                modeloAmostra.ÁGUA = null;
                            }
                            else
                            {
                                Console.WriteLine("AGUA");
                                break;
                            }

                        }
                            // TAN and TBN are separate headers filling separate properties. Each
                            // one may fail on its own without stopping the row, under the same
                            // optional rule as VISC_40.
                            try
                            {
                                modeloAmostra.TAN = Convert.ToDecimal(order["TAN"]);
                            }
                            catch (Exception) {
                            if (modeloAmostra.TAN.Equals(null))
                            {
                                modeloAmostra.TAN = null;
                            }
                            else
                            {
                                Console.WriteLine("TAN");
                                break;
                            }
                        }
                            try
                            {
                                modeloAmostra.TBN = Convert.ToDecimal(order["TBN"]);
                            }
                            catch (Exception) {
                            if (modeloAmostra.TBN.Equals(null))
                            {
                                modeloAmostra.TBN = null;
                            }
                            else
                            {
                                Console.WriteLine("TBN");
                                break;
                            }

                        }
                            // APARENCIA, COR and DEMULSIBILIDADE are copied as text with no
                            // Convert step, so a failure here comes from reading the cell, for
                            // example a missing header. Their optional check uses == null instead
                            // of Equals(null). As with AGUA, the header has no accent but the
                            // property name does.
                            try
                            {
                                modeloAmostra.APARÊNCIA = order["APARENCIA"];
                            }
                            catch (Exception) {
                            if (modeloAmostra.APARÊNCIA == null)
                            {
                                modeloAmostra.APARÊNCIA = null;
                            }
                            else
                            {
                                Console.WriteLine("APARENCIA");
                                break;
                            }
                        }
                          try
                          {
                              modeloAmostra.COR = order["COR"];
                          }
                          catch (Exception) {
                            if (modeloAmostra.COR == null)
                            {
                                modeloAmostra.COR = null;
                            }
                            else
                            {
                                Console.WriteLine("COR");
                                break;
                            }
                        }
                          try
                          {
                              modeloAmostra.DEMULSIBILIDADE = order["DEMULSIBILIDADE"];
                          }
                          catch (Exception) {
                        if (modeloAmostra.DEMULSIBILIDADE == null)
                            {
                                modeloAmostra.DEMULSIBILIDADE = null;
                            }
                            else
                            {
                                Console.WriteLine("DEMULSIBILIDADE");
                                break;
                            }
                        }
                            // INS goes back to decimal conversion. A cell that is not a number
                            // leaves INS empty and the row continues; the run stops only under the
                            // same condition as VISC_40.
                            try
                            {
                                modeloAmostra.INS = Convert.ToDecimal(order["INS"]);
                            }
                            catch (Exception)
                            {
                            if (modeloAmostra.INS.Equals(null))
                            {
                                modeloAmostra.INS = null;
                            }
                            else
                            {
                                Console.WriteLine("INS");
                                break;
                            }
                        }
                                // The four DR headers contain spaces, parentheses and, in one
                                // case, a plus sign, and the lookup needs them character for
                                // character; for example "DR (L+S)" has no spaces around the plus.
                                // The properties use underscores in those places.
                                try
                                {
                                    modeloAmostra.DR_L = Convert.ToDecimal(order["DR (L)"]);
                                }
                                catch (Exception) {
                                if (modeloAmostra.DR_L.Equals(null))
                                {
                                    modeloAmostra.DR_L = null;
                                }
                                else
                                {
                                    Console.WriteLine("DR (L)");
                                    break;
                                }

                            }
                                try
                                {
                                    modeloAmostra.DR_L_S = Convert.ToDecimal(order["DR (L+S)"]);
                                }
                                catch (Exception) {
                                if (modeloAmostra.DR_L_S.Equals(null))
                                {
                                    modeloAmostra.DR_L_S = null;
                                }
                                else
                                {
                                    Console.WriteLine("DR (L+S)");
                                    break;
                                }

                            }
                                // DR (PLP) and DR (S) are read after DR (L) and DR (L+S), but each
                                // read is independent, so the order only decides which name is
                                // printed first if a column ends the run.
                                try
                                {
                                    modeloAmostra.DR_PLP = Convert.ToDecimal(order["DR (PLP)"]);
                                }
                                catch (Exception) {
                                if (modeloAmostra.DR_PLP.Equals(null))
                                {
                                    modeloAmostra.DR_PLP = null;
                                }
                                else
                                {
                                    Console.WriteLine("DR (PLP)");
                                    break;
                                }
                            }
                                try
                                {
                                    modeloAmostra.DR_S = Convert.ToDecimal(order["DR (S)"]);
                                }
                                catch (Exception) { 
                                if (modeloAmostra.DR_S.Equals(null))
                                {
                                    modeloAmostra.DR_S = null;
                                }
                                else
                                {
                                    Console.WriteLine("DR (S)");
                                    break;
                                }
                            }
                        // The particle-count headers start with > and use the micro sign µ. The
                        // matching properties start with C instead, because a C# name can't begin
                        // with >.
                        try
                        {
                            modeloAmostra.C14µ = Convert.ToDecimal(order[">14µ"]);
                        }
                        catch (Exception)
                        {
                            if (modeloAmostra.C14µ.Equals(null))
                            {
                                modeloAmostra.C14µ = null;
                            }
                            else
                            {
                                Console.WriteLine(">14µ");
                                break;
                            }

                        }
                                // The counts are read in the order >14µ, >4µ, >6µ. The order has
                                // no effect on the stored values; it only decides which name would
                                // be printed first if one of them ended the run.
                                try
                                {
                                    modeloAmostra.C4µ = Convert.ToDecimal(order[">4µ"]);
                                }
                                catch (Exception) {
                                if (modeloAmostra.C4µ.Equals(null))
                                {
                                    modeloAmostra.C4µ = null;
                                }
                                else
                                {
                                    Console.WriteLine(">4µ");
                                    break;
                                }

                            }
                                try
                                {
                                    modeloAmostra.C6µ = Convert.ToDecimal(order[">6µ"]);
                                }
                                catch (Exception) {
                                if (modeloAmostra.C6µ.Equals(null))
                                {
                                    modeloAmostra.C6µ = null;
                                }
                                else
                                {
                                    Console.WriteLine(">6µ");
                                    break;
                                }

                              }
                                // ISO sits among numeric counts but is copied as text, so the
                                // cell's content goes in without any numeric conversion and cannot
                                // fail on format.
                                try
                                {
                                    modeloAmostra.ISO = order["ISO"];
                                }
                                catch (Exception) {
                                if (modeloAmostra.ISO == null)
                                {
                                    modeloAmostra.ISO = null;
                                }
                                else
                                {
                                    Console.WriteLine("ISO");
                                    break;
                                }
                            }
                              // NAS is converted to decimal, so a cell that isn't a number leaves
                              // NAS empty and the row carries on under the optional rule.
                              try
                              {
                                  modeloAmostra.NAS = Convert.ToDecimal(order["NAS"]);
                              }
                              catch (Exception)
                              {
                                if (modeloAmostra.NAS.Equals(null))
                                {
                                    modeloAmostra.NAS = null;
                                }
                                else
                                {
                                    Console.WriteLine("NAS");
                                    break;
                                }
                            }
                              // From Ag through Si, the element columns are looked up by
                              // mixed-case headers such as Ag and Fe, while the properties are in
                              // upper case. Only the string in brackets is matched against the
                              // sheet.
                              try
                              {
                                modeloAmostra.AG = Convert.ToDecimal(order["Ag"]);
                            }
                            catch (Exception) {
                                if (modeloAmostra.AG.Equals(null))
                                {
                                    modeloAmostra.AG = null;
                                }
                                else
                                {
                                    Console.WriteLine("Ag");
                                    break;
                                }
                            }
                        try
                        {
                            modeloAmostra.AL = Convert.ToDecimal(order["Al"]);
                        }
                          catch (Exception)
                          {
                                if (modeloAmostra.AL.Equals(null))
                                {
                                    modeloAmostra.AL = null;
                                }
                                else
                                {
                                    Console.WriteLine("Al");
                                    break;
                                }
                            }
                              // As an example of the optional rule: if the sheet has no Cd header,
                              // the lookup throws, CD keeps its empty starting value, nothing is
                              // printed, and the row is still saved with every other element that
                              // was read.
                              try
                              {
                                  modeloAmostra.CD = Convert.ToDecimal(order["Cd"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.CD.Equals(null))
                                {
                                    modeloAmostra.CD = null;
                                }
                                else
                                {
                                    Console.WriteLine("Cd");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.CR = Convert.ToDecimal(order["Cr"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.CR.Equals(null))
                                {
                                    modeloAmostra.CR = null;
                                }
                                else
                                {
                                    Console.WriteLine("Cr");
                                    break;
                                }
                            }
                              // The converted number is assigned as it is. This code does no
                              // rounding, scaling or unit change, so a cell reading 3.75 gives CU
                              // the value 3.75.
                              try
                              {
                                  modeloAmostra.CU = Convert.ToDecimal(order["Cu"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.CU.Equals(null))
                                {
                                    modeloAmostra.CU = null;
                                }
                                else
                                {
                                    Console.WriteLine("Cu");
                                    break;
                                }
                            }
                              try
                              {
                                  modeloAmostra.FE = Convert.ToDecimal(order["Fe"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.FE.Equals(null))
                                {
                                    modeloAmostra.FE = null;
                                }
                                else
                                {
                                    Console.WriteLine("Fe");
                                    break;
                                }
                            }
                              try
                              {
                                  modeloAmostra.MN = Convert.ToDecimal(order["Mn"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.MN.Equals(null))
                                {
                                    modeloAmostra.MN = null;
                                }
                                else
                                {
                                    Console.WriteLine("Mn");
                                    break;
                                }

                            }
                    // A break from one of these element blocks would end the whole foreach, not
                    // just skip this column or this row. The rows already saved stay in the table,
                    // and the current row is never added to the context.
                    try
                    {
                        modeloAmostra.NI = Convert.ToDecimal(order["Ni"]);
                    }
                              catch (Exception) {
                                if (modeloAmostra.NI.Equals(null))
                                {
                                    modeloAmostra.NI = null;
                                }
                                else
                                {
                                    Console.WriteLine("Ni");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.PB = Convert.ToDecimal(order["Pb"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.PB.Equals(null))
                                {
                                    modeloAmostra.PB = null;
                                }
                                else
                                {
                                    Console.WriteLine("Pb");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.SN = Convert.ToDecimal(order["Sn"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.SN.Equals(null))
                                {
                                    modeloAmostra.SN = null;
                                }
                                else
                                {
                                    Console.WriteLine("Sn");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.TI = Convert.ToDecimal(order["Ti"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.TI.Equals(null))
                                {
                                    modeloAmostra.TI = null;
                                }
                                else
                                {
                                    Console.WriteLine("Ti");
                                    break;
                                }
                            }
                              // V, B and P are single-letter headers. Each lookup matches exactly
                              // the letter in brackets, so these columns depend on the sheet
                              // having headers with those exact names.
                              try
                              {
                                  modeloAmostra.V = Convert.ToDecimal(order["V"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.V.Equals(null))
                                {
                                    modeloAmostra.V = null;
                                }
                                else
                                {
                                    Console.WriteLine("V");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.B = Convert.ToDecimal(order["B"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.B.Equals(null))
                                {
                                    modeloAmostra.B = null;
                                }
                                else
                                {
                                    Console.WriteLine("B");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.BA = Convert.ToDecimal(order["Ba"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.BA.Equals(null))
                                {
                                    modeloAmostra.BA = null;
                                }
                                else
                                {
                                    Console.WriteLine("Ba");
                                    break;
                                }
                            }
                              // The additive elements Ca, Mg, Mo, P and Zn follow the same
                              // optional rule as the wear metals above. A row in which all of them
                              // fail to read is still saved, with these fields empty.
                              try
                              {
                                  modeloAmostra.CA = Convert.ToDecimal(order["Ca"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.CA.Equals(null))
                                {
                                    modeloAmostra.CA = null;
                                }
                                else
                                {
                                    Console.WriteLine("Ca");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.MG = Convert.ToDecimal(order["Mg"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.MG.Equals(null))
                                {
                                    modeloAmostra.MG = null;
                                }
                                else
                                {
                                    Console.WriteLine("Mg");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.MO = Convert.ToDecimal(order["Mo"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.MO.Equals(null))
                                {
                                    modeloAmostra.MO = null;
                                }
                                else
                                {
                                    Console.WriteLine("Mo");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.P = Convert.ToDecimal(order["P"]);
                              }
                              catch (Exception)
                              {
                                if (modeloAmostra.P.Equals(null))
                                {
                                    modeloAmostra.P = null;
                                }
                                else
                                {
                                    Console.WriteLine("P");
                                    break;
                                }

                            }
                          try
                          {
                              modeloAmostra.ZN = Convert.ToDecimal(order["Zn"]);
                          }
                          catch (Exception)
                          {
                                if (modeloAmostra.ZN.Equals(null))
                                {
                                    modeloAmostra.ZN = null;
                                }
                                else
                                {
                                    Console.WriteLine("Zn");
                                    break;
                                }
                            }
                              try
                              {
                                  modeloAmostra.NA = Convert.ToDecimal(order["Na"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.NA.Equals(null))
                                {
                                    modeloAmostra.NA = null;
                                }
                                else
                                {
                                    Console.WriteLine("Na");
                                    break;
                                }
                            }
                              // Si is the last element read. After it come the infrared results,
                              // which use the same conversion and the same optional rule.
                              try
                              {
                                  modeloAmostra.SI = Convert.ToDecimal(order["Si"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.SI.Equals(null))
                                {
                                    modeloAmostra.SI = null;
                                }
                                else
                                {
                                    Console.WriteLine("Si");
                                    break;
                                }
                            }
                              // The header FT-IR has a hyphen that a C# name can't contain, so the
                              // value is stored in FTIR.
                              try
                              {
                                  modeloAmostra.FTIR = Convert.ToDecimal(order["FT-IR"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.FTIR.Equals(null))
                                {
                                    modeloAmostra.FTIR = null;
                                }
                                else
                                {
                                    Console.WriteLine("FT-IR");
                                    break;
                                }
                            }
                              try
                              {
                                  modeloAmostra.FULIGEM = Convert.ToDecimal(order["FULIGEM"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.FULIGEM.Equals(null))
                                {
                                    modeloAmostra.FULIGEM = null;
                                }
                                else
                                {
                                    Console.WriteLine("FULIGEM");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.GLICOL = Convert.ToDecimal(order["GLICOL"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.GLICOL.Equals(null))
                                {
                                    modeloAmostra.GLICOL = null;
                                }
                                else
                                {
                                    Console.WriteLine("GLICOL");
                                    break;
                                }

                            }
                              // The header is NITRACAO without the cedilla and tilde, while the
                              // value is stored in NITRAÇÃO. The header must match the bracketed
                              // string, not the property name.
                              try
                              {
                                  modeloAmostra.NITRAÇÃO = Convert.ToDecimal(order["NITRACAO"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.NITRAÇÃO.Equals(null))
                                {
                                    modeloAmostra.NITRAÇÃO = null;
                                }
                                else
                                {
                                    Console.WriteLine("NITRACAO");
                                    break;
                                }

                            }
                              try
                              {
                                  modeloAmostra.OXIDACAO = Convert.ToDecimal(order["OXIDACAO"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.OXIDACAO.Equals(null))
                                {
                                    modeloAmostra.OXIDACAO = null;
                                }
                                else
                                {
                                    Console.WriteLine("OXIDACAO");
                                    break;
                                }
                            }
                              try
                              {
                                  modeloAmostra.SULFATACAO = Convert.ToDecimal(order["SULFATACAO"]);
                              }
                              catch (Exception) {
                                if (modeloAmostra.SULFATACAO.Equals(null))
                                {
                                    modeloAmostra.SULFATACAO = null;
                                }
                                else
                                {
                                    Console.WriteLine("SULFATACAO");
                                    break;
                                }

                            }
                              // The PF, PNF and CON groups use headers made of a prefix, a spaced
                              // hyphen and a name, such as "PF - Arranq". The properties replace
                              // that separator with underscores: some, like PF_Arranq, have one
                              // and others, like PF___Fad, have three.
                              try
                              {
                                  modeloAmostra.PF_Arranq = Convert.ToDecimal(order["PF - Arranq"]);
                              }
                              catch (Exception) { 
                                if (modeloAmostra.PF_Arranq.Equals(null))
                                {
                                    modeloAmostra.PF_Arranq = null;
                                }
                                else
                                {
                                    Console.WriteLine("PF - Arraq");
                                    break;
                                }

                            }
                        // PF - At_Nm is the only header in these groups with an underscore inside
                        // the name, and its property leaves that underscore out, so the value goes
                        // into PF_AtNm.
                        try
                        {
                            modeloAmostra.PF_AtNm = Convert.ToDecimal(order["PF - At_Nm"]);
                        }
                        catch (Exception) {

                        if (modeloAmostra.PF_AtNm.Equals(null))
                        {
                            modeloAmostra.PF_AtNm = null;
                        }
                        else
                        {
                            Console.WriteLine("PF - At_Nm ");
                            break;
                        }

                        }
                            try
                            {
                                modeloAmostra.PF_Corr = Convert.ToDecimal(order["PF - Corr"]);
                            }
                            catch (Exception) {
                            if (modeloAmostra.PF_Corr.Equals(null))
                            {
                                modeloAmostra.PF_Corr = null;
                            }
                            else
                            {
                                Console.WriteLine("PF - Corr");
                                break;
                            }

                        }
                            try
                            {
                                modeloAmostra.PF_DS = Convert.ToDecimal(order["PF - DS"]);
                            }
                            catch (Exception) {
                            if (modeloAmostra.PF_DS.Equals(null))
                            {
                                modeloAmostra.PF_DS = null;
                            }
                            else
                            {
                                Console.WriteLine("PF - DS");
                                break;
                            }

                        }
                            try
                            {
                                modeloAmostra.PF_Dsg_Dsl = Convert.ToDecimal(order["PF - Dsg_Dsl"]);
                            }
                            catch (Exception) {
                        if (modeloAmostra.PF_Dsg_Dsl.Equals(null))
                            {
                                modeloAmostra.PF_Dsg_Dsl = null;
                            }
                            else
                            {
                                Console.WriteLine("PF - Dsg_Dsl");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.PF_Esferas = Convert.ToDecimal(order["PF - Esferas"]);
                                }
                                catch (Exception)
                                {


                            if (modeloAmostra.PF_Esferas.Equals(null))
                                {
                                    modeloAmostra.PF_Esferas = null;
                                }
                                else
                                {
                                    Console.WriteLine("PF - Esferas");
                                    break;
                                }

                        }
                        // From PF - Fad onward the PF properties use three underscores, for
                        // example PF___Fad, PF___Outros, PF___OxPr and PF___OxVm. Any code that
                        // reads these fields must use those exact names.
                        try
                        {
                            modeloAmostra.PF___Fad = Convert.ToDecimal(order["PF - Fad"]);
                        }
                        catch (Exception) {
                            if (modeloAmostra.PF___Fad.Equals(null))
                            {
                                modeloAmostra.PF___Fad = null;
                            }
                            else
                            {
                                Console.WriteLine("PF - Fad");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.PF___Outros = Convert.ToDecimal(order["PF - Outros"]);
                                }
                                catch (Exception) {
                            if (modeloAmostra.PF___Outros.Equals(null))
                            {
                                modeloAmostra.PF___Outros = null;
                            }
                            else
                            {
                                Console.WriteLine("PF - Outros");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.PF___OxPr = Convert.ToDecimal(order["PF - OxPr"]);
                                }
                                catch (Exception)
                                {
                            if (modeloAmostra.PF___OxPr.Equals(null))
                            {
                                modeloAmostra.PF___OxPr = null;
                            }
                            else
                            {
                                Console.WriteLine("PF - OxPr");
                                break;
                            }

                        }
                               try
                               {
                                   modeloAmostra.PF___OxVm = Convert.ToDecimal(order["PF - OxVm"]);
                               }
                               catch (Exception) {
                            if (modeloAmostra.PF___OxVm.Equals(null))
                            {
                                modeloAmostra.PF___OxVm = null;
                            }
                            else
                            {
                                Console.WriteLine("PF - OxVm");
                                break;
                            }

                        }
                                // The PNF columns have the same header layout and the same
                                // optional rule as the PF ones. If the new entity starts with them
                                // empty, the sheet can leave any of them out and rows still save.
                                try
                                {
                                    modeloAmostra.PNF___AN = Convert.ToDecimal(order["PNF - AN"]);
                                }
                                catch (Exception) {
                            if (modeloAmostra.PNF___AN.Equals(null))
                            {
                                modeloAmostra.PNF___AN = null;
                            }
                            else
                            {
                                Console.WriteLine("PNF - AN");
                                break;
                            }
                        }
                        try
                        {
                            modeloAmostra.PNF___Arr = Convert.ToDecimal(order["PNF - Arr"]);
                        }
                        catch (Exception) {
                            if (modeloAmostra.PNF___Arr.Equals(null))
                            {
                                modeloAmostra.PNF___Arr = null;
                            }
                            else
                            {
                                Console.WriteLine("PNF - Arr");
                                break;
                            }
                        }
                                try
                                {
                                    modeloAmostra.PNF___DD = Convert.ToDecimal(order["PNF - DD"]);
                                }
                                catch (Exception) {
                            if (modeloAmostra.PNF___DD.Equals(null))
                            {
                                modeloAmostra.PNF___DD = null;
                            }
                            else
                            {
                                Console.WriteLine("PNF - DD");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.PNF___DS = Convert.ToDecimal(order["PNF - DS"]);
                                }
                                catch (Exception)
                                {
                            if (modeloAmostra.PNF___DS.Equals(null))
                            {
                                modeloAmostra.PNF___DS = null;
                            }
                            else
                            {
                                Console.WriteLine("PNF - DS");
                                break;
                            }

                        }
                        try
                        {
                            modeloAmostra.PNF___Fad = Convert.ToDecimal(order["PNF - Fad"]);
                        }
                        catch (Exception) {
                            if (modeloAmostra.PNF___Fad.Equals(null))
                            {
                                modeloAmostra.PNF___Fad = null;
                            }
                            else
                            {
                                Console.WriteLine("PNF - Fad");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.PNF___Outros = Convert.ToDecimal(order["PNF - Outros"]);
                                }
                                catch (Exception) {
                            if (modeloAmostra.PNF___Outros.Equals(null))
                            {
                                modeloAmostra.PNF___Outros = null;
                            }
                            else
                            {
                                Console.WriteLine("PNF - Outros");
                                break;
                            }

                        }
                                // The CON columns are the last group of counts. Like every
                                // measurement since VISC_40, a failed read leaves them empty
                                // instead of stopping the row.
                                try
                                {
                                    modeloAmostra.CON___AS = Convert.ToDecimal(order["CON - AS"]);
                                }
                                catch (Exception) {
                            if (modeloAmostra.CON___AS.Equals(null))
                            {
                                modeloAmostra.CON___AS = null;
                            }
                            else
                            {
                                Console.WriteLine("CON - AS");
                                break;
                            }

                        }
                        try
                        {
                            modeloAmostra.CON___DL = Convert.ToDecimal(order["CON - DL"]);
                        }
                        catch (Exception) {
                            if (modeloAmostra.CON___DL.Equals(null))
                            {
                                modeloAmostra.CON___DL = null;
                            }
                            else
                            {
                                Console.WriteLine("CON - DL");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.CON___Esf = Convert.ToDecimal(order["CON - Esf"]);
                                }
                                catch (Exception) {
                            if (modeloAmostra.CON___Esf.Equals(null))
                            {
                                modeloAmostra.CON___Esf = null;
                            }
                            else
                            {
                                Console.WriteLine("CON - Esf");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.CON___Fib = Convert.ToDecimal(order["CON - Fib"]);
                                }
                                catch (Exception)
                                {
                            if (modeloAmostra.CON___Fib.Equals(null))
                            {
                                modeloAmostra.CON___Fib = null;
                            }
                            else
                            {
                                Console.WriteLine("CON - Fib");
                                break;
                            }

                        }
                                try
                                {
                                    modeloAmostra.CON___Outros = Convert.ToDecimal(order["CON - Outros"]);
                                }
                                catch (Exception) {
                            if (modeloAmostra.CON___Outros.Equals(null))
                            {
                                modeloAmostra.CON___Outros = null;
                            }
                            else
                            {
                                Console.WriteLine("CON - Outros");
                                break;
                            }
                        }
                                // IFA is the last column read. Only a row that gets past this
                                // block without a break reaches the save step, with every field
                                // either set or left at its starting value.
                                try
                                {
                                    modeloAmostra.IFA = Convert.ToDecimal(order["IFA"]);
                                }
                                catch (Exception)
                                {
                            if (modeloAmostra.IFA.Equals(null))
                            {
                                modeloAmostra.IFA = null;
                            }
                            else
                            {
                                Console.WriteLine("IFA");
                                break;
                            }

                        }



                                try
                                {
                                    // Add puts the entity into the context as new, and it is
                                    // written only by the SaveChanges call that follows. The id
                                    // computed at the top of the loop is inserted together with
                                    // the rest of the row.
                                    modelo.AMOSTRAS_OLEO.Add(modeloAmostra);
                                    // Any failure while saving, such as a duplicate id or a value
                                    // the database rejects, prints its cause. The row is detached
                                    // so that later saves don't retry it, it is left out, and the
                                    // loop moves on to the next one.
                                    modelo.SaveChanges();
                                }
                                catch (Exception e)
                                {
                                    modelo.Entry(modeloAmostra).State = EntityState.Detached;
                                    // GetBaseException goes down to the innermost exception. For a
                                    // failed insert the message printed is therefore usually the
                                    // one from the database itself, such as a constraint or
                                    // conversion error, instead of the general update error that
                                    // wraps it.
                                    Console.WriteLine(e.GetBaseException().Message);
                                }
                      
                }
            
        }
    }
}
