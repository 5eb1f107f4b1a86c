namespace k3Projects
{
    partial class XtraUserControl1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode7 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode8 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode9 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode10 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode11 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode12 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode13 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode14 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode15 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode16 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode17 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode18 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode19 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode20 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode21 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode22 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode23 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode24 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode25 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode26 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode27 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode28 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode29 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode30 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode31 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode32 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode33 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode34 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode35 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode36 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode37 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode38 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode39 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode40 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode41 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode42 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode43 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode44 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode45 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode46 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode47 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode48 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode49 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode50 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode51 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode52 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode53 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode54 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode55 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode56 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode57 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode58 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode59 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode60 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode61 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode62 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode63 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode64 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode65 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode66 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode67 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode68 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode69 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode70 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode71 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode72 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode73 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode74 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode75 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode76 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode77 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode78 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode79 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode80 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode81 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode82 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode83 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode84 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode85 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode86 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode87 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode88 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode89 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode90 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode91 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode92 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode93 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode94 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode95 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode96 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode97 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode98 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode99 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode100 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode101 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode102 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode103 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode104 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode105 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode106 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode107 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode108 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode109 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode110 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode111 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode112 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode113 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode114 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode115 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode116 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode117 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode118 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode119 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode120 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode121 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode122 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode123 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode124 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode125 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode126 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode127 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode128 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode129 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode130 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode131 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode132 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode133 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode134 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode135 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode136 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode137 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode138 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode139 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode140 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode141 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode142 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode143 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode144 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode145 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode146 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode147 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode148 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode149 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode150 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode151 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode152 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode153 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode154 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode155 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode156 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode157 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode158 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode159 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode160 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode161 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode162 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode163 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode164 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode165 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode166 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode167 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode168 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode169 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode170 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode171 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode172 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode173 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode174 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode175 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode176 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode177 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode178 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode179 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode180 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode181 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode182 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode183 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode184 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode185 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode186 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode187 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode188 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode189 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode190 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode191 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode192 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode193 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode194 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode195 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode196 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode197 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode198 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode199 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode200 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode201 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode202 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode203 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode204 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode205 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode206 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode207 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode208 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode209 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode210 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode211 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode212 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode213 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode214 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode215 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode216 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode217 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode218 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode219 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode220 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode221 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode222 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode223 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode224 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode225 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode226 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode227 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode228 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode229 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode230 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode231 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode232 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode233 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode234 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode235 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode236 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode237 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode238 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode239 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode240 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode241 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode242 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode243 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode244 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode245 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode246 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode247 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode248 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode249 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode250 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode251 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode252 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode253 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode254 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode255 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode256 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode257 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode258 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode259 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode260 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode261 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode262 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode263 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode264 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode265 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode266 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode267 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode268 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode269 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode270 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode271 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode272 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode273 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode274 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode275 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode276 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode277 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode278 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode279 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode280 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode281 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode282 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode283 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode284 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode285 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode286 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl1));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xpCollectionBaseTemplates = new DevExpress.Xpo.XPCollection(this.components);
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeadlineEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionPlainText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionENPlainText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountDocs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountEMails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTimeSpent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTimeSpentInMinutes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpentTimeString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstimation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsResolved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWorkInProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnlyStaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignedSprint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKanbanStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssignedWorkers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRunningNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPredecessorIDs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsInGanttUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProgressForGantt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionBaseTemplates)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xpCollectionBaseTemplates;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "_getPrdecessors";
            gridLevelNode9.RelationName = "AnsprechpartnerFirma";
            gridLevelNode10.RelationName = "KrankenkassenAdresse";
            gridLevelNode11.RelationName = "TarifeTeilnehmer";
            gridLevelNode12.RelationName = "TeilnehmerAdresse";
            gridLevelNode13.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode14.RelationName = "TeilnehmerBank";
            gridLevelNode15.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode16.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode17.RelationName = "DebitorenKreditoren";
            gridLevelNode18.RelationName = "CommonStorages";
            gridLevelNode19.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode20.RelationName = "AttachedUsers";
            gridLevelNode21.RelationName = "AttachedUsersDetails";
            gridLevelNode22.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode23.RelationName = "AttachedWorkersProjects";
            gridLevelNode24.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode25.RelationName = "CentralAttachedDocuments";
            gridLevelNode26.RelationName = "AttachedWorkersDetails";
            gridLevelNode27.RelationName = "ParentInOrganisation";
            gridLevelNode8.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode9,
            gridLevelNode10,
            gridLevelNode11,
            gridLevelNode12,
            gridLevelNode13,
            gridLevelNode14,
            gridLevelNode15,
            gridLevelNode16,
            gridLevelNode17,
            gridLevelNode18,
            gridLevelNode19,
            gridLevelNode20,
            gridLevelNode21,
            gridLevelNode22,
            gridLevelNode23,
            gridLevelNode24,
            gridLevelNode25,
            gridLevelNode26,
            gridLevelNode27});
            gridLevelNode8.RelationName = "AnsprechpartnerFirma";
            gridLevelNode29.RelationName = "AnsprechpartnerFirma";
            gridLevelNode30.RelationName = "KrankenkassenAdresse";
            gridLevelNode31.RelationName = "TarifeTeilnehmer";
            gridLevelNode32.RelationName = "TeilnehmerAdresse";
            gridLevelNode33.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode34.RelationName = "TeilnehmerBank";
            gridLevelNode35.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode36.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode37.RelationName = "DebitorenKreditoren";
            gridLevelNode38.RelationName = "CommonStorages";
            gridLevelNode39.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode40.RelationName = "AttachedUsers";
            gridLevelNode41.RelationName = "AttachedUsersDetails";
            gridLevelNode42.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode43.RelationName = "AttachedWorkersProjects";
            gridLevelNode44.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode45.RelationName = "CentralAttachedDocuments";
            gridLevelNode46.RelationName = "AttachedWorkersDetails";
            gridLevelNode47.RelationName = "ParentInOrganisation";
            gridLevelNode28.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode29,
            gridLevelNode30,
            gridLevelNode31,
            gridLevelNode32,
            gridLevelNode33,
            gridLevelNode34,
            gridLevelNode35,
            gridLevelNode36,
            gridLevelNode37,
            gridLevelNode38,
            gridLevelNode39,
            gridLevelNode40,
            gridLevelNode41,
            gridLevelNode42,
            gridLevelNode43,
            gridLevelNode44,
            gridLevelNode45,
            gridLevelNode46,
            gridLevelNode47});
            gridLevelNode28.RelationName = "KrankenkassenAdresse";
            gridLevelNode49.RelationName = "RefIDToTarif";
            gridLevelNode50.RelationName = "GuidIDFromCourse";
            gridLevelNode51.RelationName = "VerrechnungsID";
            gridLevelNode52.RelationName = "Besteller";
            gridLevelNode53.RelationName = "gebuchteTarifeDesTeilnehmerCashTermine";
            gridLevelNode54.RelationName = "gebuchteTarifeDesTeilnehmerRechnung";
            gridLevelNode55.RelationName = "ReferenceOrderToTarif";
            gridLevelNode56.RelationName = "getOfferUnderlayingTarif";
            gridLevelNode57.RelationName = "gutscheinSendTo";
            gridLevelNode58.RelationName = "Applicant";
            gridLevelNode48.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode49,
            gridLevelNode50,
            gridLevelNode51,
            gridLevelNode52,
            gridLevelNode53,
            gridLevelNode54,
            gridLevelNode55,
            gridLevelNode56,
            gridLevelNode57,
            gridLevelNode58});
            gridLevelNode48.RelationName = "TarifeTeilnehmer";
            gridLevelNode59.RelationName = "TeilnehmerAdresse";
            gridLevelNode61.RelationName = "KursPoolData";
            gridLevelNode60.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode61});
            gridLevelNode60.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode62.RelationName = "TeilnehmerBank";
            gridLevelNode63.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode65.RelationName = "AttachedProjectDocs";
            gridLevelNode66.RelationName = "CentralAttachedDocumentsForTeilnehmer";
            gridLevelNode67.RelationName = "AttachedOfferDocs";
            gridLevelNode64.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode65,
            gridLevelNode66,
            gridLevelNode67});
            gridLevelNode64.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode68.RelationName = "DebitorenKreditoren";
            gridLevelNode69.RelationName = "CommonStorages";
            gridLevelNode71.RelationName = "RefIDtblKursTimeline";
            gridLevelNode72.RelationName = "VerrechnungsID";
            gridLevelNode73.RelationName = "VerrechnungstarifTeilnahme";
            gridLevelNode74.RelationName = "AssigenedHotelOrLocation";
            gridLevelNode70.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode71,
            gridLevelNode72,
            gridLevelNode73,
            gridLevelNode74});
            gridLevelNode70.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode76.RelationName = "LinkProjects";
            gridLevelNode75.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode76});
            gridLevelNode75.RelationName = "AttachedUsers";
            gridLevelNode78.RelationName = "LinkProjects";
            gridLevelNode77.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode78});
            gridLevelNode77.RelationName = "AttachedUsersDetails";
            gridLevelNode80.RelationName = "AttachedTo";
            gridLevelNode81.RelationName = "AttachedProjectEMail";
            gridLevelNode82.RelationName = "ToDoEMailAssignedTo";
            gridLevelNode79.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode80,
            gridLevelNode81,
            gridLevelNode82});
            gridLevelNode79.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode84.RelationName = "AttachedProjects";
            gridLevelNode85.RelationName = "AttachedWorkers";
            gridLevelNode86.RelationName = "AttachedTeilnehmerForProjectReference";
            gridLevelNode87.RelationName = "ProjectItems";
            gridLevelNode88.RelationName = "ProjectsDynamicFieldsMaster";
            gridLevelNode83.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode84,
            gridLevelNode85,
            gridLevelNode86,
            gridLevelNode87,
            gridLevelNode88});
            gridLevelNode83.RelationName = "AttachedWorkersProjects";
            gridLevelNode90.RelationName = "AttachedProjects";
            gridLevelNode91.RelationName = "AttachedWorkers";
            gridLevelNode92.RelationName = "AttachedTeilnehmerForProjectReference";
            gridLevelNode93.RelationName = "ProjectItems";
            gridLevelNode94.RelationName = "ProjectsDynamicFieldsMaster";
            gridLevelNode89.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode90,
            gridLevelNode91,
            gridLevelNode92,
            gridLevelNode93,
            gridLevelNode94});
            gridLevelNode89.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode96.RelationName = "RefTotblTeilnehmerGD";
            gridLevelNode97.RelationName = "AttachedProjectDocs";
            gridLevelNode98.RelationName = "CentralAttachedDocumentsForTeilnehmer";
            gridLevelNode99.RelationName = "AttachedOfferDocs";
            gridLevelNode95.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode96,
            gridLevelNode97,
            gridLevelNode98,
            gridLevelNode99});
            gridLevelNode95.RelationName = "CentralAttachedDocuments";
            gridLevelNode101.RelationName = "_getPrdecessors";
            gridLevelNode102.RelationName = "AttachedProjectsDetails";
            gridLevelNode103.RelationName = "AttachedWorkersFromDetails";
            gridLevelNode104.RelationName = "AttachedDocs";
            gridLevelNode105.RelationName = "AttachedEMail";
            gridLevelNode106.RelationName = "BaseProject";
            gridLevelNode107.RelationName = "ReferenceToParent";
            gridLevelNode108.RelationName = "GetRedecessorIDs";
            gridLevelNode109.RelationName = "TimeToProjectsBaseTemplate";
            gridLevelNode110.RelationName = "ProjectsDynamicFields";
            gridLevelNode100.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode101,
            gridLevelNode102,
            gridLevelNode103,
            gridLevelNode104,
            gridLevelNode105,
            gridLevelNode106,
            gridLevelNode107,
            gridLevelNode108,
            gridLevelNode109,
            gridLevelNode110});
            gridLevelNode100.RelationName = "AttachedWorkersDetails";
            gridLevelNode112.RelationName = "AnsprechpartnerFirma";
            gridLevelNode113.RelationName = "KrankenkassenAdresse";
            gridLevelNode114.RelationName = "TarifeTeilnehmer";
            gridLevelNode115.RelationName = "TeilnehmerAdresse";
            gridLevelNode116.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode117.RelationName = "TeilnehmerBank";
            gridLevelNode118.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode119.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode120.RelationName = "DebitorenKreditoren";
            gridLevelNode121.RelationName = "CommonStorages";
            gridLevelNode122.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode123.RelationName = "AttachedUsers";
            gridLevelNode124.RelationName = "AttachedUsersDetails";
            gridLevelNode125.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode126.RelationName = "AttachedWorkersProjects";
            gridLevelNode127.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode128.RelationName = "CentralAttachedDocuments";
            gridLevelNode129.RelationName = "AttachedWorkersDetails";
            gridLevelNode130.RelationName = "ParentInOrganisation";
            gridLevelNode111.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode112,
            gridLevelNode113,
            gridLevelNode114,
            gridLevelNode115,
            gridLevelNode116,
            gridLevelNode117,
            gridLevelNode118,
            gridLevelNode119,
            gridLevelNode120,
            gridLevelNode121,
            gridLevelNode122,
            gridLevelNode123,
            gridLevelNode124,
            gridLevelNode125,
            gridLevelNode126,
            gridLevelNode127,
            gridLevelNode128,
            gridLevelNode129,
            gridLevelNode130});
            gridLevelNode111.RelationName = "ParentInOrganisation";
            gridLevelNode7.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode8,
            gridLevelNode28,
            gridLevelNode48,
            gridLevelNode59,
            gridLevelNode60,
            gridLevelNode62,
            gridLevelNode63,
            gridLevelNode64,
            gridLevelNode68,
            gridLevelNode69,
            gridLevelNode70,
            gridLevelNode75,
            gridLevelNode77,
            gridLevelNode79,
            gridLevelNode83,
            gridLevelNode89,
            gridLevelNode95,
            gridLevelNode100,
            gridLevelNode111});
            gridLevelNode7.RelationName = "AnsprechpartnerFirma";
            gridLevelNode133.RelationName = "AnsprechpartnerFirma";
            gridLevelNode134.RelationName = "KrankenkassenAdresse";
            gridLevelNode135.RelationName = "TarifeTeilnehmer";
            gridLevelNode136.RelationName = "TeilnehmerAdresse";
            gridLevelNode137.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode138.RelationName = "TeilnehmerBank";
            gridLevelNode139.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode140.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode141.RelationName = "DebitorenKreditoren";
            gridLevelNode142.RelationName = "CommonStorages";
            gridLevelNode143.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode144.RelationName = "AttachedUsers";
            gridLevelNode145.RelationName = "AttachedUsersDetails";
            gridLevelNode146.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode147.RelationName = "AttachedWorkersProjects";
            gridLevelNode148.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode149.RelationName = "CentralAttachedDocuments";
            gridLevelNode150.RelationName = "AttachedWorkersDetails";
            gridLevelNode151.RelationName = "ParentInOrganisation";
            gridLevelNode132.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode133,
            gridLevelNode134,
            gridLevelNode135,
            gridLevelNode136,
            gridLevelNode137,
            gridLevelNode138,
            gridLevelNode139,
            gridLevelNode140,
            gridLevelNode141,
            gridLevelNode142,
            gridLevelNode143,
            gridLevelNode144,
            gridLevelNode145,
            gridLevelNode146,
            gridLevelNode147,
            gridLevelNode148,
            gridLevelNode149,
            gridLevelNode150,
            gridLevelNode151});
            gridLevelNode132.RelationName = "AnsprechpartnerFirma";
            gridLevelNode153.RelationName = "AnsprechpartnerFirma";
            gridLevelNode154.RelationName = "KrankenkassenAdresse";
            gridLevelNode155.RelationName = "TarifeTeilnehmer";
            gridLevelNode156.RelationName = "TeilnehmerAdresse";
            gridLevelNode157.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode158.RelationName = "TeilnehmerBank";
            gridLevelNode159.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode160.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode161.RelationName = "DebitorenKreditoren";
            gridLevelNode162.RelationName = "CommonStorages";
            gridLevelNode163.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode164.RelationName = "AttachedUsers";
            gridLevelNode165.RelationName = "AttachedUsersDetails";
            gridLevelNode166.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode167.RelationName = "AttachedWorkersProjects";
            gridLevelNode168.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode169.RelationName = "CentralAttachedDocuments";
            gridLevelNode170.RelationName = "AttachedWorkersDetails";
            gridLevelNode171.RelationName = "ParentInOrganisation";
            gridLevelNode152.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode153,
            gridLevelNode154,
            gridLevelNode155,
            gridLevelNode156,
            gridLevelNode157,
            gridLevelNode158,
            gridLevelNode159,
            gridLevelNode160,
            gridLevelNode161,
            gridLevelNode162,
            gridLevelNode163,
            gridLevelNode164,
            gridLevelNode165,
            gridLevelNode166,
            gridLevelNode167,
            gridLevelNode168,
            gridLevelNode169,
            gridLevelNode170,
            gridLevelNode171});
            gridLevelNode152.RelationName = "KrankenkassenAdresse";
            gridLevelNode173.RelationName = "RefIDToTarif";
            gridLevelNode174.RelationName = "GuidIDFromCourse";
            gridLevelNode175.RelationName = "VerrechnungsID";
            gridLevelNode176.RelationName = "Besteller";
            gridLevelNode177.RelationName = "gebuchteTarifeDesTeilnehmerCashTermine";
            gridLevelNode178.RelationName = "gebuchteTarifeDesTeilnehmerRechnung";
            gridLevelNode179.RelationName = "ReferenceOrderToTarif";
            gridLevelNode180.RelationName = "getOfferUnderlayingTarif";
            gridLevelNode181.RelationName = "gutscheinSendTo";
            gridLevelNode182.RelationName = "Applicant";
            gridLevelNode172.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode173,
            gridLevelNode174,
            gridLevelNode175,
            gridLevelNode176,
            gridLevelNode177,
            gridLevelNode178,
            gridLevelNode179,
            gridLevelNode180,
            gridLevelNode181,
            gridLevelNode182});
            gridLevelNode172.RelationName = "TarifeTeilnehmer";
            gridLevelNode183.RelationName = "TeilnehmerAdresse";
            gridLevelNode185.RelationName = "KursPoolData";
            gridLevelNode184.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode185});
            gridLevelNode184.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode186.RelationName = "TeilnehmerBank";
            gridLevelNode187.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode189.RelationName = "AttachedProjectDocs";
            gridLevelNode190.RelationName = "CentralAttachedDocumentsForTeilnehmer";
            gridLevelNode191.RelationName = "AttachedOfferDocs";
            gridLevelNode188.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode189,
            gridLevelNode190,
            gridLevelNode191});
            gridLevelNode188.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode192.RelationName = "DebitorenKreditoren";
            gridLevelNode193.RelationName = "CommonStorages";
            gridLevelNode195.RelationName = "RefIDtblKursTimeline";
            gridLevelNode196.RelationName = "VerrechnungsID";
            gridLevelNode197.RelationName = "VerrechnungstarifTeilnahme";
            gridLevelNode198.RelationName = "AssigenedHotelOrLocation";
            gridLevelNode194.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode195,
            gridLevelNode196,
            gridLevelNode197,
            gridLevelNode198});
            gridLevelNode194.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode200.RelationName = "LinkProjects";
            gridLevelNode199.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode200});
            gridLevelNode199.RelationName = "AttachedUsers";
            gridLevelNode201.RelationName = "AttachedUsersDetails";
            gridLevelNode202.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode203.RelationName = "AttachedWorkersProjects";
            gridLevelNode204.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode205.RelationName = "CentralAttachedDocuments";
            gridLevelNode206.RelationName = "AttachedWorkersDetails";
            gridLevelNode207.RelationName = "ParentInOrganisation";
            gridLevelNode131.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode132,
            gridLevelNode152,
            gridLevelNode172,
            gridLevelNode183,
            gridLevelNode184,
            gridLevelNode186,
            gridLevelNode187,
            gridLevelNode188,
            gridLevelNode192,
            gridLevelNode193,
            gridLevelNode194,
            gridLevelNode199,
            gridLevelNode201,
            gridLevelNode202,
            gridLevelNode203,
            gridLevelNode204,
            gridLevelNode205,
            gridLevelNode206,
            gridLevelNode207});
            gridLevelNode131.RelationName = "KrankenkassenAdresse";
            gridLevelNode208.RelationName = "TarifeTeilnehmer";
            gridLevelNode209.RelationName = "TeilnehmerAdresse";
            gridLevelNode210.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode211.RelationName = "TeilnehmerBank";
            gridLevelNode212.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode213.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode214.RelationName = "DebitorenKreditoren";
            gridLevelNode215.RelationName = "CommonStorages";
            gridLevelNode216.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode217.RelationName = "AttachedUsers";
            gridLevelNode218.RelationName = "AttachedUsersDetails";
            gridLevelNode219.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode220.RelationName = "AttachedWorkersProjects";
            gridLevelNode221.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode222.RelationName = "CentralAttachedDocuments";
            gridLevelNode223.RelationName = "AttachedWorkersDetails";
            gridLevelNode224.RelationName = "ParentInOrganisation";
            gridLevelNode6.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode7,
            gridLevelNode131,
            gridLevelNode208,
            gridLevelNode209,
            gridLevelNode210,
            gridLevelNode211,
            gridLevelNode212,
            gridLevelNode213,
            gridLevelNode214,
            gridLevelNode215,
            gridLevelNode216,
            gridLevelNode217,
            gridLevelNode218,
            gridLevelNode219,
            gridLevelNode220,
            gridLevelNode221,
            gridLevelNode222,
            gridLevelNode223,
            gridLevelNode224});
            gridLevelNode6.RelationName = "AnsprechpartnerFirma";
            gridLevelNode225.RelationName = "KrankenkassenAdresse";
            gridLevelNode226.RelationName = "TarifeTeilnehmer";
            gridLevelNode227.RelationName = "TeilnehmerAdresse";
            gridLevelNode228.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode229.RelationName = "TeilnehmerBank";
            gridLevelNode230.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode231.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode232.RelationName = "DebitorenKreditoren";
            gridLevelNode233.RelationName = "CommonStorages";
            gridLevelNode234.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode235.RelationName = "AttachedUsers";
            gridLevelNode236.RelationName = "AttachedUsersDetails";
            gridLevelNode237.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode238.RelationName = "AttachedWorkersProjects";
            gridLevelNode239.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode240.RelationName = "CentralAttachedDocuments";
            gridLevelNode241.RelationName = "AttachedWorkersDetails";
            gridLevelNode242.RelationName = "ParentInOrganisation";
            gridLevelNode5.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode6,
            gridLevelNode225,
            gridLevelNode226,
            gridLevelNode227,
            gridLevelNode228,
            gridLevelNode229,
            gridLevelNode230,
            gridLevelNode231,
            gridLevelNode232,
            gridLevelNode233,
            gridLevelNode234,
            gridLevelNode235,
            gridLevelNode236,
            gridLevelNode237,
            gridLevelNode238,
            gridLevelNode239,
            gridLevelNode240,
            gridLevelNode241,
            gridLevelNode242});
            gridLevelNode5.RelationName = "AnsprechpartnerFirma";
            gridLevelNode243.RelationName = "KrankenkassenAdresse";
            gridLevelNode244.RelationName = "TarifeTeilnehmer";
            gridLevelNode245.RelationName = "TeilnehmerAdresse";
            gridLevelNode246.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode247.RelationName = "TeilnehmerBank";
            gridLevelNode248.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode249.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode250.RelationName = "DebitorenKreditoren";
            gridLevelNode251.RelationName = "CommonStorages";
            gridLevelNode252.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode253.RelationName = "AttachedUsers";
            gridLevelNode254.RelationName = "AttachedUsersDetails";
            gridLevelNode255.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode256.RelationName = "AttachedWorkersProjects";
            gridLevelNode257.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode258.RelationName = "CentralAttachedDocuments";
            gridLevelNode259.RelationName = "AttachedWorkersDetails";
            gridLevelNode260.RelationName = "ParentInOrganisation";
            gridLevelNode4.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode5,
            gridLevelNode243,
            gridLevelNode244,
            gridLevelNode245,
            gridLevelNode246,
            gridLevelNode247,
            gridLevelNode248,
            gridLevelNode249,
            gridLevelNode250,
            gridLevelNode251,
            gridLevelNode252,
            gridLevelNode253,
            gridLevelNode254,
            gridLevelNode255,
            gridLevelNode256,
            gridLevelNode257,
            gridLevelNode258,
            gridLevelNode259,
            gridLevelNode260});
            gridLevelNode4.RelationName = "AnsprechpartnerFirma";
            gridLevelNode261.RelationName = "KrankenkassenAdresse";
            gridLevelNode262.RelationName = "TarifeTeilnehmer";
            gridLevelNode263.RelationName = "TeilnehmerAdresse";
            gridLevelNode264.RelationName = "AssociatedTeilnehmerToCourseTypes";
            gridLevelNode265.RelationName = "TeilnehmerBank";
            gridLevelNode266.RelationName = "TeilnehmerKontaktDetails";
            gridLevelNode267.RelationName = "TeilnehmerGeneratedDocuments";
            gridLevelNode268.RelationName = "DebitorenKreditoren";
            gridLevelNode269.RelationName = "CommonStorages";
            gridLevelNode270.RelationName = "KursTermineDesTeilnehmers";
            gridLevelNode271.RelationName = "AttachedUsers";
            gridLevelNode272.RelationName = "AttachedUsersDetails";
            gridLevelNode273.RelationName = "ToDoAssignedEmailsTo";
            gridLevelNode274.RelationName = "AttachedWorkersProjects";
            gridLevelNode275.RelationName = "AttachedTeilnehmerProjects";
            gridLevelNode276.RelationName = "CentralAttachedDocuments";
            gridLevelNode277.RelationName = "AttachedWorkersDetails";
            gridLevelNode278.RelationName = "ParentInOrganisation";
            gridLevelNode3.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4,
            gridLevelNode261,
            gridLevelNode262,
            gridLevelNode263,
            gridLevelNode264,
            gridLevelNode265,
            gridLevelNode266,
            gridLevelNode267,
            gridLevelNode268,
            gridLevelNode269,
            gridLevelNode270,
            gridLevelNode271,
            gridLevelNode272,
            gridLevelNode273,
            gridLevelNode274,
            gridLevelNode275,
            gridLevelNode276,
            gridLevelNode277,
            gridLevelNode278});
            gridLevelNode3.RelationName = "LinkUser";
            gridLevelNode2.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            gridLevelNode2.RelationName = "AttachedProjectsDetails";
            gridLevelNode279.RelationName = "AttachedWorkersFromDetails";
            gridLevelNode280.RelationName = "AttachedDocs";
            gridLevelNode281.RelationName = "AttachedEMail";
            gridLevelNode282.RelationName = "BaseProject";
            gridLevelNode283.RelationName = "ReferenceToParent";
            gridLevelNode284.RelationName = "GetRedecessorIDs";
            gridLevelNode285.RelationName = "TimeToProjectsBaseTemplate";
            gridLevelNode286.RelationName = "ProjectsDynamicFields";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode279,
            gridLevelNode280,
            gridLevelNode281,
            gridLevelNode282,
            gridLevelNode283,
            gridLevelNode284,
            gridLevelNode285,
            gridLevelNode286});
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1012, 449);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colBaseID,
            this.colHeadline,
            this.colHeadlineEN,
            this.colDescription,
            this.colDescriptionPlainText,
            this.colDescriptionENPlainText,
            this.colDescriptionEN,
            this.colCreationDate,
            this.colCreator,
            this.colCountDocs,
            this.colCountEMails,
            this.colTemplateNumber,
            this.gridColumn1,
            this.gridColumn2,
            this.colTotalTimeSpent,
            this.colTotalTimeSpentInMinutes,
            this.colSpentTimeString,
            this.colWorkPercentage,
            this.gridColumn3,
            this.gridColumn4,
            this.colEstimation,
            this.colIsResolved,
            this.colIsWorkInProgress,
            this.colOnlyStaff,
            this.colAssignedSprint,
            this.colKanbanStatus,
            this.colAssignedWorkers,
            this.colRunningNumber,
            this.colPredecessorIDs,
            this.colDuration,
            this.colIsInGanttUse,
            this.colProgressForGantt,
            this.gridColumn5});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // xpCollectionBaseTemplates
            // 
            this.xpCollectionBaseTemplates.CriteriaString = "[Type] <> 3";
            this.xpCollectionBaseTemplates.DisplayableProperties = resources.GetString("xpCollectionBaseTemplates.DisplayableProperties");
            this.xpCollectionBaseTemplates.ObjectType = typeof(K3Daten.ProjectBaseTemplate);
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            // 
            // colBaseID
            // 
            this.colBaseID.FieldName = "BaseID";
            this.colBaseID.Name = "colBaseID";
            this.colBaseID.Visible = true;
            this.colBaseID.VisibleIndex = 1;
            // 
            // colHeadline
            // 
            this.colHeadline.FieldName = "Headline";
            this.colHeadline.Name = "colHeadline";
            this.colHeadline.Visible = true;
            this.colHeadline.VisibleIndex = 2;
            // 
            // colHeadlineEN
            // 
            this.colHeadlineEN.FieldName = "HeadlineEN";
            this.colHeadlineEN.Name = "colHeadlineEN";
            this.colHeadlineEN.Visible = true;
            this.colHeadlineEN.VisibleIndex = 3;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            // 
            // colDescriptionPlainText
            // 
            this.colDescriptionPlainText.FieldName = "DescriptionPlainText";
            this.colDescriptionPlainText.Name = "colDescriptionPlainText";
            this.colDescriptionPlainText.Visible = true;
            this.colDescriptionPlainText.VisibleIndex = 5;
            // 
            // colDescriptionENPlainText
            // 
            this.colDescriptionENPlainText.FieldName = "DescriptionENPlainText";
            this.colDescriptionENPlainText.Name = "colDescriptionENPlainText";
            this.colDescriptionENPlainText.Visible = true;
            this.colDescriptionENPlainText.VisibleIndex = 6;
            // 
            // colDescriptionEN
            // 
            this.colDescriptionEN.FieldName = "DescriptionEN";
            this.colDescriptionEN.Name = "colDescriptionEN";
            this.colDescriptionEN.Visible = true;
            this.colDescriptionEN.VisibleIndex = 7;
            // 
            // colCreationDate
            // 
            this.colCreationDate.FieldName = "CreationDate";
            this.colCreationDate.Name = "colCreationDate";
            this.colCreationDate.Visible = true;
            this.colCreationDate.VisibleIndex = 8;
            // 
            // colCreator
            // 
            this.colCreator.FieldName = "Creator";
            this.colCreator.Name = "colCreator";
            this.colCreator.Visible = true;
            this.colCreator.VisibleIndex = 9;
            // 
            // colCountDocs
            // 
            this.colCountDocs.FieldName = "CountDocs";
            this.colCountDocs.Name = "colCountDocs";
            this.colCountDocs.Visible = true;
            this.colCountDocs.VisibleIndex = 10;
            // 
            // colCountEMails
            // 
            this.colCountEMails.FieldName = "CountEMails";
            this.colCountEMails.Name = "colCountEMails";
            this.colCountEMails.Visible = true;
            this.colCountEMails.VisibleIndex = 11;
            // 
            // colTemplateNumber
            // 
            this.colTemplateNumber.FieldName = "TemplateNumber";
            this.colTemplateNumber.Name = "colTemplateNumber";
            this.colTemplateNumber.Visible = true;
            this.colTemplateNumber.VisibleIndex = 12;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "BaseProject!";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 13;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "BaseProject!Key";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 14;
            // 
            // colTotalTimeSpent
            // 
            this.colTotalTimeSpent.FieldName = "TotalTimeSpent";
            this.colTotalTimeSpent.Name = "colTotalTimeSpent";
            this.colTotalTimeSpent.Visible = true;
            this.colTotalTimeSpent.VisibleIndex = 15;
            // 
            // colTotalTimeSpentInMinutes
            // 
            this.colTotalTimeSpentInMinutes.FieldName = "TotalTimeSpentInMinutes";
            this.colTotalTimeSpentInMinutes.Name = "colTotalTimeSpentInMinutes";
            this.colTotalTimeSpentInMinutes.Visible = true;
            this.colTotalTimeSpentInMinutes.VisibleIndex = 16;
            // 
            // colSpentTimeString
            // 
            this.colSpentTimeString.FieldName = "SpentTimeString";
            this.colSpentTimeString.Name = "colSpentTimeString";
            this.colSpentTimeString.Visible = true;
            this.colSpentTimeString.VisibleIndex = 17;
            // 
            // colWorkPercentage
            // 
            this.colWorkPercentage.FieldName = "WorkPercentage";
            this.colWorkPercentage.Name = "colWorkPercentage";
            this.colWorkPercentage.Visible = true;
            this.colWorkPercentage.VisibleIndex = 18;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "ReferenceToParent!";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 19;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "ReferenceToParent!Key";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 20;
            // 
            // colEstimation
            // 
            this.colEstimation.FieldName = "Estimation";
            this.colEstimation.Name = "colEstimation";
            this.colEstimation.Visible = true;
            this.colEstimation.VisibleIndex = 21;
            // 
            // colIsResolved
            // 
            this.colIsResolved.FieldName = "IsResolved";
            this.colIsResolved.Name = "colIsResolved";
            this.colIsResolved.Visible = true;
            this.colIsResolved.VisibleIndex = 22;
            // 
            // colIsWorkInProgress
            // 
            this.colIsWorkInProgress.FieldName = "IsWorkInProgress";
            this.colIsWorkInProgress.Name = "colIsWorkInProgress";
            this.colIsWorkInProgress.Visible = true;
            this.colIsWorkInProgress.VisibleIndex = 23;
            // 
            // colOnlyStaff
            // 
            this.colOnlyStaff.FieldName = "OnlyStaff";
            this.colOnlyStaff.Name = "colOnlyStaff";
            this.colOnlyStaff.Visible = true;
            this.colOnlyStaff.VisibleIndex = 24;
            // 
            // colAssignedSprint
            // 
            this.colAssignedSprint.FieldName = "AssignedSprint";
            this.colAssignedSprint.Name = "colAssignedSprint";
            this.colAssignedSprint.Visible = true;
            this.colAssignedSprint.VisibleIndex = 25;
            // 
            // colKanbanStatus
            // 
            this.colKanbanStatus.FieldName = "KanbanStatus";
            this.colKanbanStatus.Name = "colKanbanStatus";
            this.colKanbanStatus.Visible = true;
            this.colKanbanStatus.VisibleIndex = 26;
            // 
            // colAssignedWorkers
            // 
            this.colAssignedWorkers.FieldName = "AssignedWorkers";
            this.colAssignedWorkers.Name = "colAssignedWorkers";
            this.colAssignedWorkers.Visible = true;
            this.colAssignedWorkers.VisibleIndex = 27;
            // 
            // colRunningNumber
            // 
            this.colRunningNumber.FieldName = "RunningNumber";
            this.colRunningNumber.Name = "colRunningNumber";
            this.colRunningNumber.Visible = true;
            this.colRunningNumber.VisibleIndex = 28;
            // 
            // colPredecessorIDs
            // 
            this.colPredecessorIDs.FieldName = "PredecessorIDs";
            this.colPredecessorIDs.Name = "colPredecessorIDs";
            this.colPredecessorIDs.Visible = true;
            this.colPredecessorIDs.VisibleIndex = 29;
            // 
            // colDuration
            // 
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 30;
            // 
            // colIsInGanttUse
            // 
            this.colIsInGanttUse.FieldName = "IsInGanttUse";
            this.colIsInGanttUse.Name = "colIsInGanttUse";
            this.colIsInGanttUse.Visible = true;
            this.colIsInGanttUse.VisibleIndex = 31;
            // 
            // colProgressForGantt
            // 
            this.colProgressForGantt.FieldName = "ProgressForGantt";
            this.colProgressForGantt.Name = "colProgressForGantt";
            this.colProgressForGantt.Visible = true;
            this.colProgressForGantt.VisibleIndex = 32;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "BaseProject.ClosedProject";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 33;
            // 
            // XtraUserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControl1);
            this.Name = "XtraUserControl1";
            this.Size = new System.Drawing.Size(1012, 449);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionBaseTemplates)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Xpo.XPCollection xpCollectionBaseTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseID;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadline;
        private DevExpress.XtraGrid.Columns.GridColumn colHeadlineEN;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionPlainText;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionENPlainText;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionEN;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colCountDocs;
        private DevExpress.XtraGrid.Columns.GridColumn colCountEMails;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTimeSpent;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTimeSpentInMinutes;
        private DevExpress.XtraGrid.Columns.GridColumn colSpentTimeString;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colEstimation;
        private DevExpress.XtraGrid.Columns.GridColumn colIsResolved;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWorkInProgress;
        private DevExpress.XtraGrid.Columns.GridColumn colOnlyStaff;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignedSprint;
        private DevExpress.XtraGrid.Columns.GridColumn colKanbanStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignedWorkers;
        private DevExpress.XtraGrid.Columns.GridColumn colRunningNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPredecessorIDs;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInGanttUse;
        private DevExpress.XtraGrid.Columns.GridColumn colProgressForGantt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
