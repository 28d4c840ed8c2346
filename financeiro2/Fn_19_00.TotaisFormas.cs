/*
 * Collects the distinct tipo codes found in dtFinanceiro and totals the valor column for a given
 * code, so each code from PegaFormas can be passed to PegaTotalForma.
 */
using CrystalDecisions.Windows.Forms;
using dataset;
using Meus_Controles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace financeiro2 {
    public partial class Fn_19_00 : Form_pai3 {

        public List<int> PegaFormas() {

            List<int> formas = new List<int>();

            var distinct = dtFinanceiro.AsEnumerable().Distinct().AsQueryable();
            var types = distinct.Select(f => f["tipo"]);

            // Each tipo value is unboxed straight to int, so the column must hold Int32 values;
            // this Distinct drops repeated codes.
            foreach (int type in types.Distinct().AsQueryable().AsEnumerable()) {
                formas.Add(type);
            }
            return formas;
        }

        public double PegaTotalForma(int forma) {

            // Converts both columns per matching row before summing; with no row for forma the sum
            // is 0.
            return dtFinanceiro.AsEnumerable().Where(total => Convert.ToInt32(total["tipo"]) == forma).Select(total => Convert.ToDouble(total["valor"])).Sum();
        }
    }
}
