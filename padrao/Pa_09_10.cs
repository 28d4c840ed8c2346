/*
 * Builds and displays a dispatch slip report when the form first appears. The Shown handler loads
 * the issuing company and the chosen client in one query and copies the note rows from the static
 * Pa_09_00.pa_09_00 screen. A second query sums the items of those notes per product. The note
 * rows feed the main Pa_09_20 report and the summed items feed its first subreport, and 32 report
 * parameters are filled from the loaded records, that screen's date pickers, labels and carrier
 * table, and the user setting. That screen must therefore be open and populated before this form
 * is shown; with no note rows, a message appears and the form closes.
 */
using Mestre.classes;
using Meus_Controles;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Mestre;

namespace padrao
{
    public partial class Pa_09_10 : Form_pai2
    {
        /// <summary>
        /// Read once, when the form is constructed. It is used as a bound SQL parameter, as literal
        /// text in the item query and in the emitente row filter, so all three see the same
        /// company.
        /// </summary>
        public int Empresa = Mestre.Properties.Settings.Default.SettingEmpresa;
        public Pa_09_10()
        {
            // Builds the viewer and the three typed datasets and hooks Pa_09_10_Shown to the Shown
            // event, so nothing is loaded until the form is displayed.
            InitializeComponent();
        }

        /// <summary>
        /// Shown fires once, on first display, so the report is built once per form instance. All
        /// inputs are read from Pa_09_00.pa_09_00 at this moment, not when the form was created.
        /// </summary>
        private void Pa_09_10_Shown(object sender, EventArgs e)
        {

            Mestre.classes.comandos_sql sql = new Mestre.classes.comandos_sql();
            // Constraints are cleared before the merge. The left joins can return the same
            // record_id on more than one row, and without this the merged rows would be checked
            // against the typed table's keys.
            dts2.diversos.Constraints.Clear();
            dts2.diversos.Rows.Clear();
            // One query fetches both the issuing company (Empresa) and the client (idCliente).
            // Both are later picked out of the same table by record_id. Only address type 1 and
            // contacts with tipo 1 and local 1 are joined, and the report reads that contact's
            // descricao as the phone; a record without them still comes, with those fields null.
            string ssql = "SELECT DISTINCT d.record_id, d.nome, d.cgc_cic, d.razao," +
            "de.numero_imovel, de.complemento, de.cep, de.endereco, de.cidade, de.bairro, de.estado, dc.descricao " +
            " FROM diversos d left join diversos_enderecos de " +
            " on d.record_id = de.empresa_id AND de.tipo_endereco = 1 LEFT JOIN diversos_contatos dc on dc.empresa_id = d.record_id and dc.tipo = 1 and dc.local = 1" +
            " WHERE d.record_id = @empresa OR d.record_id = @cliente";
            // Merge with preserveChanges true and MissingSchemaAction.Add, so result columns the
            // typed table lacks are added to it instead of being dropped.
            dts2.diversos.Merge(sql.RetornaDataSet(comandos_sql.ComParametros(ssql, new Npgsql.NpgsqlParameter("empresa", Empresa), new Npgsql.NpgsqlParameter("cliente", Pa_09_00.pa_09_00.idCliente))).Tables[0], true, MissingSchemaAction.Add);

            // A separate command object for the item query; it runs only when the note list built
            // below is not empty.
            comandos_sql sqlItem = new comandos_sql();
            string sqlQuery = "";
            // Old rows are cleared so that reopening the form doesn't pile up notes from an
            // earlier run.
            dts3.nota_item.Rows.Clear();

            // The note rows come from the tbMinuta table in the calling screen's dataset. Rows
            // keep their row state through the merge, so rows deleted there arrive here marked
            // Deleted.
            dts3.nota_item.Merge(Pa_09_00.pa_09_00.ds.Tables["tbMinuta"], true, MissingSchemaAction.Add);


            StringBuilder sb_notas = new StringBuilder();
            // Builds the comma list for the SQL IN clause. For notes 101 and 102 the result is
            // "101,102".
            for (int i = 0; i < dts3.nota_item.Rows.Count; i++)
            {
                // Deleted rows are skipped because their values can't be read through the normal
                // indexer. Rows.Count still includes them.
                if (dts3.nota_item.Rows[i].RowState != DataRowState.Deleted)
                {
                    // The comma depends on how many rows were written. It goes before every
                    // written row except the first.
                    if (sb_notas.Length > 0)
                        sb_notas.Append(",");
                    // Each value goes in unquoted, so the list holds valid SQL only while nota
                    // values are numeric.
                    sb_notas.Append(dts3.nota_item.Rows[i]["nota"].ToString());
                }
            }



            // Sums quantidade per codigo and produto over the listed notes of this company where
            // uso is 6, ordered by codigo. Two notes holding 3 and 2 of product A give one row for
            // A with quantity 5.
            sqlQuery = "SELECT ni.codigo, ni.produto,  SUM(ni.quantidade) as quantidade " +
                            " FROM nota_item ni " +
                            " WHERE ni.empresa_id =" + Empresa.ToString() + " and ni.nota in ( " + sb_notas.ToString() + ") and ni.uso = 6 " +
                            "   GROUP BY ni.codigo, ni.produto   " +
                            "   ORDER BY ni.codigo";

            // Cleared even when the query is skipped, so the subreport never shows items from an
            // earlier run.
            dts4.pedido_item.Rows.Clear();
            // The guard keeps "in ( )" out of the query, since an empty IN list is not valid SQL.
            if (sb_notas.Length > 0)
                dts4.pedido_item.Merge(sqlItem.RetornaDataSet(sqlQuery).Tables[0], true, MissingSchemaAction.Add);

            // dts3 rows are counted here, after the item query. With no rows, the list above is
            // empty and the item query is not run.
            if (dts3.nota_item.Rows.Count > 0)
            {
                // The report instance is bound and given parameters first, and only then handed to
                // the viewer at the end of this block.
                Pa_09_20 fa = new Pa_09_20();

                // The main report reads every table in dts3, nota_item included.
                fa.SetDataSource(dts3);
                // Only the first table of the first subreport is bound, to the summed items; the
                // report's subreport layout must keep that order.
                fa.Subreports[0].Database.Tables[0].SetDataSource(dts4.pedido_item);

                CrystalDecisions.Shared.ParameterValues VParametros1 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro1 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // .Date drops the time of day, so a picker set to 14:30 passes midnight of that
                // same day.
                vParametro1.Value = Pa_09_00.pa_09_00.dtInicio.Value.Date;
                VParametros1.Add(vParametro1);
                // Each parameter gets one discrete value. The name must match the report's
                // parameter field exactly, or the lookup by name fails.
                fa.DataDefinition.ParameterFields["data_inicial"].ApplyCurrentValues(VParametros1);

                CrystalDecisions.Shared.ParameterValues VParametros2 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro2 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro2.Value = Pa_09_00.pa_09_00.dtFim.Value.Date;
                VParametros2.Add(vParametro2);
                fa.DataDefinition.ParameterFields["data_final"].ApplyCurrentValues(VParametros2);

                CrystalDecisions.Shared.ParameterValues VParametros3 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro3 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The logged-in user comes from application settings, not from the calling screen.
                vParametro3.Value = Mestre.Properties.Settings.Default.SettingUsuario;
                VParametros3.Add(vParametro3);
                fa.DataDefinition.ParameterFields["usuario"].ApplyCurrentValues(VParametros3);

                // Every emitente value reads Rows[0] of this view. When several rows match, only
                // the first one is used.
                DataView dvEmitente = new DataView(dts2.diversos);
                // The filter is built from the int as text; Empresa 5 gives "record_id = 5".
                dvEmitente.RowFilter = "record_id = " + Empresa.ToString();

                CrystalDecisions.Shared.ParameterValues VParametros4 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro4 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Rows[0] requires the company row to be present in the query result; with no
                // match this indexer throws. Every ToTable call here builds a new table from the
                // same filtered view.
                vParametro4.Value = dvEmitente.ToTable().Rows[0]["nome"].ToString();
                VParametros4.Add(vParametro4);
                fa.DataDefinition.ParameterFields["nome_empresa"].ApplyCurrentValues(VParametros4);


                CrystalDecisions.Shared.ParameterValues VParametros5 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro5 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The street and number are joined with a comma: "Rua X" and "10" give "Rua X,
                // 10". With no address row, DBNull prints as empty text and the result is ", ".
                vParametro5.Value = dvEmitente.ToTable().Rows[0]["endereco"].ToString() + ", " +
                    dvEmitente.ToTable().Rows[0]["numero_imovel"].ToString();
                VParametros5.Add(vParametro5);
                fa.DataDefinition.ParameterFields["rua_emitente"].ApplyCurrentValues(VParametros5);

                CrystalDecisions.Shared.ParameterValues VParametros6 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro6 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro6.Value = dvEmitente.ToTable().Rows[0]["bairro"].ToString();
                VParametros6.Add(vParametro6);
                fa.DataDefinition.ParameterFields["bairro_emitente"].ApplyCurrentValues(VParametros6);

                CrystalDecisions.Shared.ParameterValues VParametros7 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro7 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro7.Value = dvEmitente.ToTable().Rows[0]["cidade"].ToString();
                VParametros7.Add(vParametro7);
                fa.DataDefinition.ParameterFields["cidade_emitente"].ApplyCurrentValues(VParametros7);

                CrystalDecisions.Shared.ParameterValues VParametros8 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro8 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro8.Value = dvEmitente.ToTable().Rows[0]["estado"].ToString();
                VParametros8.Add(vParametro8);
                fa.DataDefinition.ParameterFields["uf_emitente"].ApplyCurrentValues(VParametros8);

                CrystalDecisions.Shared.ParameterValues VParametros9 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro9 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The raw CEP text is passed through utilitarios.RetornaMascaraCep before it
                // reaches the report.
                vParametro9.Value = utilitarios.RetornaMascaraCep(dvEmitente.ToTable().Rows[0]["cep"].ToString());
                VParametros9.Add(vParametro9);
                fa.DataDefinition.ParameterFields["cep_emitente"].ApplyCurrentValues(VParametros9);

                CrystalDecisions.Shared.ParameterValues VParametros10 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro10 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro10.Value = dvEmitente.ToTable().Rows[0]["descricao"].ToString();
                VParametros10.Add(vParametro10);
                fa.DataDefinition.ParameterFields["fone_emitente"].ApplyCurrentValues(VParametros10);

                CrystalDecisions.Shared.ParameterValues VParametros11 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro11 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // A DBNull complemento prints as an empty string, so this parameter always
                // receives a string.
                vParametro11.Value = string.IsNullOrEmpty(dvEmitente.ToTable().Rows[0]["complemento"].ToString()) ? "" : dvEmitente.ToTable().Rows[0]["complemento"].ToString();
                VParametros11.Add(vParametro11);
                fa.DataDefinition.ParameterFields["complemento_remetente"].ApplyCurrentValues(VParametros11);



                // The client's fields come from the same merged table, filtered by the id chosen
                // on the calling screen. A client without a matching address or contact row gets
                // those fields null.
                DataView dvCliente = new DataView(dts2.diversos);
                // If idCliente equals Empresa, this view and the emitente view select the same
                // rows.
                dvCliente.RowFilter = "record_id = " + Pa_09_00.pa_09_00.idCliente.ToString();

                CrystalDecisions.Shared.ParameterValues VParametros12 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro12 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Unlike the emitente block, several client values are passed as the raw column
                // object, not as a string, so a null column reaches the parameter as DBNull.
                vParametro12.Value = dvCliente.ToTable().Rows[0]["nome"];
                VParametros12.Add(vParametro12);
                fa.DataDefinition.ParameterFields["razao_social"].ApplyCurrentValues(VParametros12);

                CrystalDecisions.Shared.ParameterValues VParametros13 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro13 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The indexer returns DBNull rather than null for a missing value, so ?. never
                // short-circuits here. A client with no address gets ", ".
                vParametro13.Value = dvCliente.ToTable().Rows[0]["endereco"]?.ToString() + ", " +
                    dvCliente.ToTable().Rows[0]["numero_imovel"]?.ToString();
                VParametros13.Add(vParametro13);
                fa.DataDefinition.ParameterFields["rua_cliente"].ApplyCurrentValues(VParametros13);

                CrystalDecisions.Shared.ParameterValues VParametros14 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro14 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro14.Value = dvCliente.ToTable().Rows[0]["bairro"];
                VParametros14.Add(vParametro14);
                fa.DataDefinition.ParameterFields["bairro_cliente"].ApplyCurrentValues(VParametros14);

                CrystalDecisions.Shared.ParameterValues VParametros15 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro15 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro15.Value = dvCliente.ToTable().Rows[0]["cidade"];
                VParametros15.Add(vParametro15);
                fa.DataDefinition.ParameterFields["cidade_cliente"].ApplyCurrentValues(VParametros15);

                CrystalDecisions.Shared.ParameterValues VParametros16 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro16 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro16.Value = dvCliente.ToTable().Rows[0]["estado"];
                VParametros16.Add(vParametro16);
                fa.DataDefinition.ParameterFields["uf_cliente"].ApplyCurrentValues(VParametros16);

                CrystalDecisions.Shared.ParameterValues VParametros17 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro17 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Converted to a string before masking, so a null CEP goes in as empty text.
                vParametro17.Value = utilitarios.RetornaMascaraCep(dvCliente.ToTable().Rows[0]["cep"].ToString());
                VParametros17.Add(vParametro17);
                fa.DataDefinition.ParameterFields["cep_cliente"].ApplyCurrentValues(VParametros17);

                CrystalDecisions.Shared.ParameterValues VParametros18 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro18 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro18.Value = dvCliente.ToTable().Rows[0]["descricao"];
                VParametros18.Add(vParametro18);
                fa.DataDefinition.ParameterFields["fone_cliente"].ApplyCurrentValues(VParametros18);

                CrystalDecisions.Shared.ParameterValues VParametros19 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro19 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // ToString turns a missing complemento into an empty string, unlike the raw values
                // above.
                vParametro19.Value = dvCliente.ToTable().Rows[0]["complemento"].ToString();
                VParametros19.Add(vParametro19);
                fa.DataDefinition.ParameterFields["complemento_destinatario"].ApplyCurrentValues(VParametros19);



                CrystalDecisions.Shared.ParameterValues VParametros20 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro20 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // Screen values are passed as the text shown, with no parsing or checks.
                vParametro20.Value = Pa_09_00.pa_09_00.txtNotaTransp.Text;
                VParametros20.Add(vParametro20);
                fa.DataDefinition.ParameterFields["nota_remessa"].ApplyCurrentValues(VParametros20);

                CrystalDecisions.Shared.ParameterValues VParametros21 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro21 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The representative and carrier names are taken from the labels' captions on the
                // calling screen.
                vParametro21.Value = Pa_09_00.pa_09_00.lblRep.Text;
                VParametros21.Add(vParametro21);
                fa.DataDefinition.ParameterFields["representante"].ApplyCurrentValues(VParametros21);

                CrystalDecisions.Shared.ParameterValues VParametros22 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro22 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro22.Value = Pa_09_00.pa_09_00.lblTransp.Text;
                VParametros22.Add(vParametro22);
                fa.DataDefinition.ParameterFields["transportadora"].ApplyCurrentValues(VParametros22);

                CrystalDecisions.Shared.ParameterValues VParametros23 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro23 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The carrier's address comes from the first row of the calling screen's
                // dtDiversos table, which must have at least one row. Missing parts print as empty
                // text, the same as for the client.
                vParametro23.Value = Pa_09_00.pa_09_00.dtDiversos.Rows[0]["endereco"]?.ToString() + ", " +
                    Pa_09_00.pa_09_00.dtDiversos.Rows[0]["numero_imovel"]?.ToString();
                VParametros23.Add(vParametro23);
                fa.DataDefinition.ParameterFields["endereco_transportadora"].ApplyCurrentValues(VParametros23);

                CrystalDecisions.Shared.ParameterValues VParametros24 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro24 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // City, state and district are passed as raw column objects, while CEP and
                // complemento are passed as strings.
                vParametro24.Value = Pa_09_00.pa_09_00.dtDiversos.Rows[0]["cidade"];
                VParametros24.Add(vParametro24);
                fa.DataDefinition.ParameterFields["cidade_transportadora"].ApplyCurrentValues(VParametros24);


                CrystalDecisions.Shared.ParameterValues VParametros25 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro25 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro25.Value = Pa_09_00.pa_09_00.dtDiversos.Rows[0]["estado"];
                VParametros25.Add(vParametro25);
                fa.DataDefinition.ParameterFields["uf_transportadora"].ApplyCurrentValues(VParametros25);

                CrystalDecisions.Shared.ParameterValues VParametros26 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro26 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The carrier's CEP goes through the same mask helper as the other two addresses.
                vParametro26.Value = utilitarios.RetornaMascaraCep(Pa_09_00.pa_09_00.dtDiversos.Rows[0]["cep"].ToString());
                VParametros26.Add(vParametro26);
                fa.DataDefinition.ParameterFields["cep_transportadora"].ApplyCurrentValues(VParametros26);

                CrystalDecisions.Shared.ParameterValues VParametros27 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro27 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro27.Value = Pa_09_00.pa_09_00.dtDiversos.Rows[0]["bairro"];
                VParametros27.Add(vParametro27);
                fa.DataDefinition.ParameterFields["bairro_transportadora"].ApplyCurrentValues(VParametros27);

                CrystalDecisions.Shared.ParameterValues VParametros28 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro28 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // ToString makes a missing complemento an empty string.
                vParametro28.Value = Pa_09_00.pa_09_00.dtDiversos.Rows[0]["complemento"].ToString();
                VParametros28.Add(vParametro28);
                fa.DataDefinition.ParameterFields["complemento_transportadora"].ApplyCurrentValues(VParametros28);

                CrystalDecisions.Shared.ParameterValues VParametros29 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro29 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                // The value is the label's text as displayed, not a number, so the report prints
                // whatever format the calling screen used.
                vParametro29.Value = Pa_09_00.pa_09_00.lblValor.Text;
                VParametros29.Add(vParametro29);
                fa.DataDefinition.ParameterFields["valor"].ApplyCurrentValues(VParametros29);

                CrystalDecisions.Shared.ParameterValues VParametros30 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro30 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro30.Value = Pa_09_00.pa_09_00.lblEspecie.Text;
                VParametros30.Add(vParametro30);
                // This parameter name contains an accented character and must match the report's
                // field exactly.
                fa.DataDefinition.ParameterFields["conteúdo"].ApplyCurrentValues(VParametros30);

                CrystalDecisions.Shared.ParameterValues VParametros31 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro31 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro31.Value = Pa_09_00.pa_09_00.lblData.Text;
                VParametros31.Add(vParametro31);
                fa.DataDefinition.ParameterFields["data"].ApplyCurrentValues(VParametros31);

                CrystalDecisions.Shared.ParameterValues VParametros32 = new CrystalDecisions.Shared.ParameterValues();
                CrystalDecisions.Shared.ParameterDiscreteValue vParametro32 = new CrystalDecisions.Shared.ParameterDiscreteValue();
                vParametro32.Value = Pa_09_00.pa_09_00.lblVolume.Text;
                VParametros32.Add(vParametro32);
                fa.DataDefinition.ParameterFields["volume"].ApplyCurrentValues(VParametros32);


               
                // Handing the report over last means the viewer renders with the data sources and
                // all 32 parameters already set.
                crv.ReportSource = fa;
               
            }
            else            
            {
                // Reached only when the copied note table has no rows at all.
                MessageBox.Show("Não há registros a serem impressos", "Minuta de Despacho",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes right after the message, so an empty viewer is never left open.
                this.Close();
            }
            
        }
    }
}
