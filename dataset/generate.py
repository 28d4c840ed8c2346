#!/usr/bin/env python3
"""Writes the typed DataSets (one .cs file per dataset) from tables.txt.

Usage: python3 dataset/generate.py        (run from anywhere; reads and writes next to this file)

tables.txt holds one column a line:   DATASET TABLE COLUMN TYPE [DEFAULT]
  TYPE: int long short decimal double string DateTime bool TimeSpan byte[]
  DEFAULT: the column's DefaultValue in new rows (a number), where the code reads a new row's column unset
and directives:
  @relation DATASET NAME PARENT.COLUMN CHILD.COLUMN  a DataRelation (no constraint) in DATASET.Relations
  @adapter NAMESPACE DATASET TABLE                  TABLETableAdapter in NAMESPACE: Fill of DATASET.TABLE
                                                    through Npgsql on the PostgreSQL table of the same name
  @nodb DATASET                                     the DataSet's tables live only in memory (no database table)
Every table's record_id counts down in new rows (AutoIncrement, seed -1, step -1), the typed DataSet's convention.
Blank lines and lines starting with # are ignored.
"""
import os
import collections

HERE = os.path.dirname(os.path.abspath(__file__))
DEFAULTS = {}   # (ds, table, column) -> default value of new rows

KEYWORDS = set('''abstract as base bool break byte case catch char checked class const continue decimal default delegate do
double else enum event explicit extern false finally fixed float for foreach goto if implicit in int interface internal is
lock long namespace new null object operator out override params private protected public readonly ref return sbyte sealed
short sizeof stackalloc static string struct switch this throw true try typeof uint ulong unchecked unsafe ushort using
virtual void volatile while'''.split())


def ident(c):
    return '@' + c if c in KEYWORDS else c

CSTYPE = {
    'int': 'int', 'long': 'long', 'short': 'short', 'decimal': 'decimal', 'double': 'double', 'float': 'float',
    'string': 'string', 'DateTime': 'global::System.DateTime', 'bool': 'bool', 'TimeSpan': 'global::System.TimeSpan',
    'byte[]': 'byte[]',
}


def read_spec(path):
    datasets = collections.OrderedDict()   # ds -> OrderedDict(table -> OrderedDict(col -> type))
    relations, adapters, nodb = collections.defaultdict(list), [], set()
    for n, line in enumerate(open(path, encoding='utf-8'), 1):
        line = line.split('#', 1)[0].strip() if not line.lstrip().startswith('#') else ''
        if not line:
            continue
        f = line.split()
        if f[0] == '@relation':
            relations[f[1]].append((f[2], f[3].split('.'), f[4].split('.')))
        elif f[0] == '@adapter':
            adapters.append((f[1], f[2], f[3]))
        elif f[0] == '@nodb':
            nodb.add(f[1])
        else:
            if len(f) not in (4, 5) or f[3] not in CSTYPE:
                raise SystemExit(f'tables.txt:{n}: bad line: {line}')
            ds, t, c, ty = f[:4]
            if len(f) == 5:
                DEFAULTS[(ds, t, c)] = f[4]
            datasets.setdefault(ds, collections.OrderedDict()).setdefault(t, collections.OrderedDict())[c] = ty
    return datasets, relations, adapters, nodb


def table_class(ds, t, cols):
    T, R = f'{t}DataTable', f'{t}Row'
    o = []
    w = o.append
    w(f'        /// <summary>Typed table "{t}".</summary>')
    w(f'        public partial class {T} : global::System.Data.TypedTableBase<{R}>')
    w('        {')
    for c in cols:
        w(f'            private global::System.Data.DataColumn column{c};')
    w('')
    w(f'            public {T}()')
    w('            {')
    w(f'                this.TableName = "{t}";')
    w('                this.BeginInit();')
    w('                this.InitClass();')
    w('                this.EndInit();')
    w('            }')
    w('')
    for c in cols:
        w(f'            public global::System.Data.DataColumn {c}Column {{ get {{ return this.column{c}; }} }}')
    w('')
    w('            [global::System.ComponentModel.Browsable(false)]')
    w('            public int Count { get { return this.Rows.Count; } }')
    w('')
    w(f'            public {R} this[int index] {{ get {{ return ({R})this.Rows[index]; }} }}')
    w('')
    w(f'            public {R} New{R}() {{ return ({R})this.NewRow(); }}')
    w('')
    w('            public override global::System.Data.DataTable Clone()')
    w('            {')
    w(f'                {T} cln = ({T})base.Clone();')
    w('                cln.InitVars();')
    w('                return cln;')
    w('            }')
    w('')
    w(f'            protected override global::System.Data.DataTable CreateInstance() {{ return new {T}(); }}')
    w('')
    w('            internal void InitVars()')
    w('            {')
    for c in cols:
        w(f'                this.column{c} = this.Columns["{c}"];')
    w('            }')
    w('')
    w('            private void InitClass()')
    w('            {')
    for c, ty in cols.items():
        w(f'                this.column{c} = new global::System.Data.DataColumn("{c}", typeof({CSTYPE[ty]}), null, global::System.Data.MappingType.Element);')
        w(f'                this.Columns.Add(this.column{c});')
        if (ds, t, c) in DEFAULTS:
            w(f'                this.column{c}.DefaultValue = (({CSTYPE[ty]})({DEFAULTS[(ds, t, c)]}));')
    if 'record_id' in cols:
        # new rows count down from -1 (the typed DataSet's convention: the screens insert the rows whose key is < 0)
        w('                this.columnrecord_id.AutoIncrement = true;')
        w('                this.columnrecord_id.AutoIncrementSeed = -1;')
        w('                this.columnrecord_id.AutoIncrementStep = -1;')
    w('            }')
    w('')
    w(f'            protected override global::System.Type GetRowType() {{ return typeof({R}); }}')
    w('')
    w('            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)')
    w('            {')
    w(f'                return new {R}(builder);')
    w('            }')
    w('        }')
    w('')
    w(f'        /// <summary>Typed row of "{t}".</summary>')
    w(f'        public partial class {R} : global::System.Data.DataRow')
    w('        {')
    w(f'            private readonly {T} table{t};')
    w('')
    w(f'            internal {R}(global::System.Data.DataRowBuilder rb) : base(rb)')
    w('            {')
    w(f'                this.table{t} = ({T})this.Table;')
    w('            }')
    for c, ty in cols.items():
        cs = CSTYPE[ty]
        w('')
        w(f'            public {cs} {ident(c)}')
        w('            {')
        w('                get')
        w('                {')
        w(f'                    try {{ return ({cs})this[this.table{t}.{c}Column]; }}')
        w('                    catch (global::System.InvalidCastException e)')
        w('                    {')
        w(f'                        throw new global::System.Data.StrongTypingException("O valor da coluna \'{c}\' da tabela \'{t}\' é DBNull.", e);')
        w('                    }')
        w('                }')
        w(f'                set {{ this[this.table{t}.{c}Column] = value; }}')
        w('            }')
    w('        }')
    return o


def dataset_file(ds, tables, relations, nodb):
    o = []
    w = o.append
    w('// Generated by dataset/generate.py from dataset/tables.txt. Edit tables.txt and run the generator again.')
    if ds in nodb:
        w(f'// {ds}: tables kept in memory only (no database table).')
    else:
        w(f'// {ds}: each table mirrors the PostgreSQL table of the same name (db/).')
    w('')
    w('namespace dataset')
    w('{')
    w(f'    [global::System.ComponentModel.DesignerCategory("code")]')
    w(f'    [global::System.ComponentModel.ToolboxItem(true)]')
    w(f'    public partial class {ds} : global::System.Data.DataSet')
    w('    {')
    for t in tables:
        w(f'        private {t}DataTable table{t};')
    w('')
    w(f'        public {ds}()')
    w('        {')
    w('            this.BeginInit();')
    w('            this.InitClass();')
    w('            this.EndInit();')
    w('        }')
    for t in tables:
        w('')
        w('        [global::System.ComponentModel.Browsable(false)]')
        w('        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]')
        w(f'        public {t}DataTable {t} {{ get {{ return this.table{t}; }} }}')
    w('')
    w('        public override global::System.Data.DataSet Clone()')
    w('        {')
    w(f'            {ds} cln = ({ds})base.Clone();')
    w('            cln.InitVars();')
    w('            return cln;')
    w('        }')
    w('')
    w('        internal void InitVars()')
    w('        {')
    for t in tables:
        w(f'            this.table{t} = ({t}DataTable)this.Tables["{t}"];')
    w('            if (this.Tables.Count == 0) return;')
    for t in tables:
        w(f'            if (this.table{t} != null) this.table{t}.InitVars();')
    w('        }')
    w('')
    w('        private void InitClass()')
    w('        {')
    w(f'            this.DataSetName = "{ds}";')
    w('            this.Locale = global::System.Globalization.CultureInfo.CurrentCulture;')
    w('            this.EnforceConstraints = true;')
    w('            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;')
    for t in tables:
        w(f'            this.table{t} = new {t}DataTable();')
        w(f'            this.Tables.Add(this.table{t});')
    for (name, (pt, pc), (ct, cc)) in relations:
        w(f'            this.Relations.Add(new global::System.Data.DataRelation("{name}", this.table{pt}.{pc}Column, this.table{ct}.{cc}Column, false));')
    w('        }')
    for t, cols in tables.items():
        w('')
        o.extend(table_class(ds, t, cols))
    w('    }')
    w('}')
    return '\n'.join(o) + '\n'


def adapters_file(adapters):
    o = []
    w = o.append
    w('// Generated by dataset/generate.py from dataset/tables.txt (@adapter lines). Edit tables.txt and run the generator again.')
    w('// Each adapter fills its typed table from the PostgreSQL table of the same name,')
    w('// on the connection string Mestre.Properties.Settings.Default.Conexao.')
    by_ns = collections.OrderedDict()
    for ns, ds, t in adapters:
        by_ns.setdefault(ns, []).append((ds, t))
    for ns, items in by_ns.items():
        w('')
        w(f'namespace {ns}')
        w('{')
        for ds, t in items:
            T = f'global::dataset.{ds}.{t}DataTable'
            w(f'    [global::System.ComponentModel.DesignerCategory("code")]')
            w(f'    [global::System.ComponentModel.ToolboxItem(true)]')
            w(f'    public partial class {t}TableAdapter : global::System.ComponentModel.Component')
            w('    {')
            w('        public ' + f'{t}TableAdapter()')
            w('        {')
            w('            this.ClearBeforeFill = true;')
            w('        }')
            w('')
            w('        /// <summary>Empties the table before Fill loads it.</summary>')
            w('        public bool ClearBeforeFill { get; set; }')
            w('')
            w(f'        /// <summary>Loads every row of the "{t}" table.</summary>')
            w(f'        public int Fill({T} dataTable)')
            w('        {')
            w('            if (this.ClearBeforeFill) dataTable.Clear();')
            w('            using (var conexao = new global::Npgsql.NpgsqlConnection(global::Mestre.Properties.Settings.Default.Conexao))')
            w(f'            using (var adapter = new global::Npgsql.NpgsqlDataAdapter("SELECT * FROM {t}", conexao))')
            w('            {')
            w('                return adapter.Fill(dataTable);')
            w('            }')
            w('        }')
            w('    }')
        w('}')
    return '\n'.join(o) + '\n'


def main():
    datasets, relations, adapters, nodb = read_spec(os.path.join(HERE, 'tables.txt'))
    written = []
    for ds, tables in datasets.items():
        name = ds + '.cs'
        path = os.path.join(HERE, name)
        with open(path, 'w', encoding='utf-8') as fh:
            fh.write(dataset_file(ds, tables, relations.get(ds, []), nodb))
        written.append(name)
    if adapters:
        with open(os.path.join(HERE, 'TableAdapters.cs'), 'w', encoding='utf-8') as fh:
            fh.write(adapters_file(adapters))
        written.append('TableAdapters.cs')
    print('wrote', ' '.join(written))


if __name__ == '__main__':
    main()
