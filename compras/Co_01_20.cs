using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Meus_Controles;
using pgsql;
using System;
using System.Data;
using System.Windows.Forms;

namespace compras
{
    public partial class Co_01_20 : Form_pai2
    {
        private string Nome;
        private string Chamando;
        private int Marca;
        private int TipoEtiqueta;
        private Panel panelMaxprint1;
        private RadioButton radioButton18;
        private RadioButton radioButton17;
        private RadioButton radioButton16;
        private RadioButton radioButton15;
        private RadioButton radioButton14;
        private RadioButton radioButton13;
        private RadioButton radioButton12;
        private RadioButton radioButton11;
        private RadioButton radioButton10;
        private RadioButton radioButton9;
        private RadioButton radioButton8;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radio2;
        private RadioButton radio1;
        private GroupBox groupBox16;
        private GroupBox groupBox13;
        private GroupBox groupBox17;
        private GroupBox groupBox14;
        private GroupBox groupBox18;
        private GroupBox groupBox15;
        private GroupBox groupBox10;
        private GroupBox groupBox7;
        private GroupBox groupBox11;
        private GroupBox groupBox12;
        private GroupBox groupBox4;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private GroupBox groupBox2;
        private GroupBox groupBox6;
        private GroupBox groupBox1;
        private GroupBox groupBox19;
        private Panel panelA4251;
        private GroupBox groupBox65;
        private GroupBox groupBox60;
        private GroupBox groupBox66;
        private GroupBox groupBox55;
        private GroupBox groupBox67;
        private GroupBox groupBox61;
        private GroupBox groupBox68;
        private GroupBox groupBox69;
        private GroupBox groupBox62;
        private GroupBox groupBox56;
        private GroupBox groupBox63;
        private GroupBox groupBox64;
        private GroupBox groupBox57;
        private GroupBox groupBox58;
        private GroupBox groupBox59;
        private GroupBox groupBox24;
        private GroupBox groupBox23;
        private GroupBox groupBox22;
        private GroupBox groupBox21;
        private GroupBox groupBox20;
        private GroupBox groupBox25;
        private GroupBox groupBox26;
        private GroupBox groupBox27;
        private GroupBox groupBox28;
        private GroupBox groupBox29;
        private GroupBox groupBox30;
        private GroupBox groupBox31;
        private GroupBox groupBox32;
        private GroupBox groupBox33;
        private GroupBox groupBox34;
        private GroupBox groupBox35;
        private GroupBox groupBox36;
        private GroupBox groupBox37;
        private GroupBox groupBox38;
        private GroupBox groupBox39;
        private GroupBox groupBox40;
        private GroupBox groupBox41;
        private GroupBox groupBox42;
        private GroupBox groupBox43;
        private GroupBox groupBox44;
        private GroupBox groupBox45;
        private GroupBox groupBox46;
        private GroupBox groupBox47;
        private GroupBox groupBox48;
        private GroupBox groupBox49;
        private GroupBox groupBox50;
        private GroupBox groupBox51;
        private GroupBox groupBox52;
        private GroupBox groupBox53;
        private GroupBox groupBox54;
        private RadioButton A4251_4;
        private RadioButton A4251_3;
        private RadioButton A4251_2;
        private RadioButton A4251_1;
        private RadioButton A4251_0;
        private RadioButton A4251_8;
        private RadioButton A4251_7;
        private RadioButton A4251_6;
        private RadioButton A4251_5;
        private GroupBox groupBox70;
        private GroupBox groupBox71;
        private GroupBox groupBox72;
        private GroupBox groupBox73;
        private GroupBox groupBox74;
        private GroupBox groupBox75;
        private GroupBox groupBox76;
        private GroupBox groupBox77;
        private GroupBox groupBox78;
        private GroupBox groupBox79;
        private GroupBox groupBox80;
        private GroupBox groupBox81;
        private GroupBox groupBox82;
        private GroupBox groupBox83;
        private GroupBox groupBox84;
        private RadioButton A4251_61;
        private RadioButton A4251_56;
        private RadioButton A4251_51;
        private RadioButton A4251_46;
        private RadioButton A4251_41;
        private RadioButton A4251_36;
        private RadioButton A4251_31;
        private RadioButton A4251_26;
        private RadioButton A4251_21;
        private RadioButton A4251_60;
        private RadioButton A4251_55;
        private RadioButton A4251_50;
        private RadioButton A4251_45;
        private RadioButton A4251_40;
        private RadioButton A4251_35;
        private RadioButton A4251_30;
        private RadioButton A4251_25;
        private RadioButton A4251_20;
        private RadioButton A4251_15;
        private RadioButton A4251_10;
        private RadioButton A4251_11;
        private RadioButton A4251_16;
        private RadioButton A4251_64;
        private RadioButton A4251_59;
        private RadioButton A4251_9;
        private RadioButton A4251_14;
        private RadioButton A4251_13;
        private RadioButton A4251_12;
        private RadioButton A4251_19;
        private RadioButton A4251_18;
        private RadioButton A4251_17;
        private RadioButton A4251_24;
        private RadioButton A4251_23;
        private RadioButton A4251_22;
        private RadioButton A4251_29;
        private RadioButton A4251_28;
        private RadioButton A4251_27;
        private RadioButton A4251_34;
        private RadioButton A4251_33;
        private RadioButton A4251_32;
        private RadioButton A4251_39;
        private RadioButton A4251_38;
        private RadioButton A4251_37;
        private RadioButton A4251_44;
        private RadioButton A4251_43;
        private RadioButton A4251_42;
        private RadioButton A4251_49;
        private RadioButton A4251_48;
        private RadioButton A4251_47;
        private RadioButton A4251_54;
        private RadioButton A4251_53;
        private RadioButton A4251_52;
        private RadioButton A4251_58;
        private RadioButton A4251_57;
        private RadioButton A4251_63;
        private RadioButton A4251_62;
        private Panel panelA4348;
        private GroupBox groupBox97;
        private GroupBox groupBox96;
        private GroupBox groupBox95;
        private GroupBox groupBox94;
        private GroupBox groupBox93;
        private GroupBox groupBox85;
        private RadioButton A4348_0;
        private GroupBox groupBox86;
        private GroupBox groupBox87;
        private GroupBox groupBox88;
        private GroupBox groupBox89;
        private GroupBox groupBox90;
        private GroupBox groupBox91;
        private GroupBox groupBox92;
        private GroupBox groupBox98;
        private GroupBox groupBox99;
        private GroupBox groupBox100;
        private GroupBox groupBox101;
        private GroupBox groupBox102;
        private GroupBox groupBox103;
        private GroupBox groupBox104;
        private GroupBox groupBox105;
        private GroupBox groupBox106;
        private GroupBox groupBox107;
        private GroupBox groupBox108;
        private GroupBox groupBox109;
        private GroupBox groupBox110;
        private GroupBox groupBox111;
        private GroupBox groupBox112;
        private GroupBox groupBox113;
        private GroupBox groupBox114;
        private GroupBox groupBox115;
        private GroupBox groupBox116;
        private GroupBox groupBox117;
        private GroupBox groupBox118;
        private GroupBox groupBox119;
        private GroupBox groupBox120;
        private GroupBox groupBox121;
        private GroupBox groupBox122;
        private GroupBox groupBox123;
        private GroupBox groupBox124;
        private GroupBox groupBox125;
        private GroupBox groupBox126;
        private GroupBox groupBox127;
        private GroupBox groupBox128;
        private GroupBox groupBox129;
        private GroupBox groupBox130;
        private GroupBox groupBox131;
        private GroupBox groupBox132;
        private GroupBox groupBox133;
        private GroupBox groupBox134;
        private GroupBox groupBox135;
        private GroupBox groupBox136;
        private GroupBox groupBox137;
        private GroupBox groupBox138;
        private GroupBox groupBox139;
        private GroupBox groupBox140;
        private GroupBox groupBox141;
        private GroupBox groupBox142;
        private GroupBox groupBox143;
        private GroupBox groupBox144;
        private GroupBox groupBox145;
        private GroupBox groupBox146;
        private GroupBox groupBox147;
        private GroupBox groupBox148;
        private GroupBox groupBox149;
        private GroupBox groupBox150;
        private GroupBox groupBox151;
        private GroupBox groupBox152;
        private GroupBox groupBox153;
        private GroupBox groupBox154;
        private GroupBox groupBox155;
        private GroupBox groupBox156;
        private GroupBox groupBox157;
        private GroupBox groupBox158;
        private GroupBox groupBox159;
        private GroupBox groupBox160;
        private GroupBox groupBox161;
        private GroupBox groupBox162;
        private GroupBox groupBox163;
        private GroupBox groupBox164;
        private GroupBox groupBox165;
        private GroupBox groupBox166;
        private GroupBox groupBox167;
        private GroupBox groupBox168;
        private GroupBox groupBox169;
        private GroupBox groupBox170;
        private GroupBox groupBox171;
        private GroupBox groupBox172;
        private GroupBox groupBox173;
        private GroupBox groupBox174;
        private GroupBox groupBox175;
        private GroupBox groupBox176;
        private GroupBox groupBox177;
        private GroupBox groupBox178;
        private GroupBox groupBox179;
        private GroupBox groupBox180;
        private RadioButton A4348_93;
        private RadioButton A4348_87;
        private RadioButton A4348_81;
        private RadioButton A4348_75;
        private RadioButton A4348_69;
        private RadioButton A4348_63;
        private RadioButton A4348_57;
        private RadioButton A4348_51;
        private RadioButton A4348_45;
        private RadioButton A4348_39;
        private RadioButton A4348_33;
        private RadioButton A4348_27;
        private RadioButton A4348_21;
        private RadioButton A4348_15;
        private RadioButton A4348_9;
        private RadioButton A4348_3;
        private RadioButton A4348_92;
        private RadioButton A4348_86;
        private RadioButton A4348_80;
        private RadioButton A4348_74;
        private RadioButton A4348_68;
        private RadioButton A4348_62;
        private RadioButton A4348_56;
        private RadioButton A4348_50;
        private RadioButton A4348_44;
        private RadioButton A4348_38;
        private RadioButton A4348_32;
        private RadioButton A4348_26;
        private RadioButton A4348_20;
        private RadioButton A4348_14;
        private RadioButton A4348_8;
        private RadioButton A4348_2;
        private RadioButton A4348_91;
        private RadioButton A4348_85;
        private RadioButton A4348_79;
        private RadioButton A4348_73;
        private RadioButton A4348_67;
        private RadioButton A4348_61;
        private RadioButton A4348_55;
        private RadioButton A4348_49;
        private RadioButton A4348_43;
        private RadioButton A4348_37;
        private RadioButton A4348_31;
        private RadioButton A4348_25;
        private RadioButton A4348_19;
        private RadioButton A4348_13;
        private RadioButton A4348_7;
        private RadioButton A4348_1;
        private RadioButton A4348_90;
        private RadioButton A4348_84;
        private RadioButton A4348_78;
        private RadioButton A4348_72;
        private RadioButton A4348_66;
        private RadioButton A4348_60;
        private RadioButton A4348_54;
        private RadioButton A4348_48;
        private RadioButton A4348_42;
        private RadioButton A4348_36;
        private RadioButton A4348_30;
        private RadioButton A4348_24;
        private RadioButton A4348_18;
        private RadioButton A4348_12;
        private RadioButton A4348_6;
        private RadioButton A4348_95;
        private RadioButton A4348_89;
        private RadioButton A4348_83;
        private RadioButton A4348_77;
        private RadioButton A4348_71;
        private RadioButton A4348_65;
        private RadioButton A4348_59;
        private RadioButton A4348_53;
        private RadioButton A4348_47;
        private RadioButton A4348_41;
        private RadioButton A4348_35;
        private RadioButton A4348_29;
        private RadioButton A4348_23;
        private RadioButton A4348_17;
        private RadioButton A4348_11;
        private RadioButton A4348_5;
        private RadioButton A4348_94;
        private RadioButton A4348_88;
        private RadioButton A4348_82;
        private RadioButton A4348_76;
        private RadioButton A4348_70;
        private RadioButton A4348_64;
        private RadioButton A4348_58;
        private RadioButton A4348_52;
        private RadioButton A4348_46;
        private RadioButton A4348_40;
        private RadioButton A4348_34;
        private RadioButton A4348_28;
        private RadioButton A4348_22;
        private RadioButton A4348_16;
        private RadioButton A4348_10;
        private RadioButton A4348_4;
        private Panel panelA4256;
        private RadioButton A4256_2;
        private RadioButton A4256_5;
        private RadioButton A4256_8;
        private RadioButton A4256_11;
        private RadioButton A4256_14;
        private RadioButton A4256_17;
        private RadioButton A4256_20;
        private RadioButton A4256_23;
        private RadioButton A4256_26;
        private RadioButton A4256_29;
        private RadioButton A4256_32;
        private RadioButton A4256_1;
        private RadioButton A4256_4;
        private RadioButton A4256_7;
        private RadioButton A4256_10;
        private RadioButton A4256_13;
        private RadioButton A4256_16;
        private RadioButton A4256_19;
        private RadioButton A4256_22;
        private RadioButton A4256_25;
        private RadioButton A4256_28;
        private RadioButton A4256_31;
        private RadioButton A4256_0;
        private GroupBox groupBox194;
        private GroupBox groupBox196;
        private GroupBox groupBox198;
        private RadioButton A4256_3;
        private GroupBox groupBox191;
        private GroupBox groupBox195;
        private GroupBox groupBox197;
        private RadioButton A4256_6;
        private GroupBox groupBox188;
        private GroupBox groupBox192;
        private GroupBox groupBox193;
        private RadioButton A4256_9;
        private GroupBox groupBox187;
        private GroupBox groupBox189;
        private GroupBox groupBox190;
        private RadioButton A4256_12;
        private GroupBox groupBox182;
        private GroupBox groupBox184;
        private GroupBox groupBox186;
        private RadioButton A4256_15;
        private GroupBox groupBox181;
        private GroupBox groupBox183;
        private GroupBox groupBox185;
        private RadioButton A4256_18;
        private GroupBox groupBox199;
        private GroupBox groupBox200;
        private GroupBox groupBox201;
        private RadioButton A4256_21;
        private GroupBox groupBox202;
        private GroupBox groupBox203;
        private GroupBox groupBox204;
        private RadioButton A4256_24;
        private GroupBox groupBox205;
        private GroupBox groupBox206;
        private GroupBox groupBox207;
        private RadioButton A4256_27;
        private GroupBox groupBox208;
        private GroupBox groupBox209;
        private GroupBox groupBox210;
        private RadioButton A4256_30;
        private GroupBox groupBox211;
        private GroupBox groupBox212;
        private GroupBox groupBox213;
        private Panel panelA4260;
        private GroupBox groupBox220;
        private GroupBox groupBox219;
        private GroupBox groupBox218;
        private GroupBox groupBox217;
        private GroupBox groupBox216;
        private GroupBox groupBox215;
        private GroupBox groupBox214;
        private RadioButton A4260_20;
        private RadioButton A4260_17;
        private RadioButton A4260_14;
        private RadioButton A4260_11;
        private RadioButton A4260_8;
        private RadioButton A4260_5;
        private RadioButton A4260_2;
        private RadioButton A4260_19;
        private RadioButton A4260_16;
        private RadioButton A4260_13;
        private RadioButton A4260_10;
        private RadioButton A4260_7;
        private RadioButton A4260_4;
        private RadioButton A4260_1;
        private RadioButton A4260_18;
        private RadioButton A4260_15;
        private RadioButton A4260_12;
        private RadioButton A4260_9;
        private RadioButton A4260_6;
        private RadioButton A4260_3;
        private RadioButton A4260_0;
        private GroupBox groupBox228;
        private GroupBox groupBox229;
        private GroupBox groupBox230;
        private GroupBox groupBox231;
        private GroupBox groupBox232;
        private GroupBox groupBox233;
        private GroupBox groupBox234;
        private GroupBox groupBox221;
        private GroupBox groupBox222;
        private GroupBox groupBox223;
        private GroupBox groupBox224;
        private GroupBox groupBox225;
        private GroupBox groupBox226;
        private GroupBox groupBox227;
        private Panel panelA4250;
        private GroupBox groupBox235;
        private RadioButton A4250_9;
        private RadioButton A4250_7;
        private RadioButton A4250_5;
        private RadioButton A4250_3;
        private RadioButton A4250_1;
        private RadioButton A4250_8;
        private RadioButton A4250_6;
        private RadioButton A4250_4;
        private RadioButton A4250_2;
        private RadioButton A4250_0;
        private GroupBox groupBox240;
        private GroupBox groupBox241;
        private GroupBox groupBox236;
        private GroupBox groupBox242;
        private GroupBox groupBox243;
        private GroupBox groupBox237;
        private GroupBox groupBox244;
        private GroupBox groupBox238;
        private GroupBox groupBox239;
        private Panel panelA4261;
        private RadioButton A4261_2;
        private RadioButton A4261_1;
        private GroupBox groupBox247;
        private GroupBox groupBox245;
        private RadioButton A4261_0;
        private GroupBox groupBox246;
        private RadioButton A4261_3;
        private GroupBox groupBox248;
        private RadioButton A4261_6;
        private GroupBox groupBox249;
        private RadioButton A4261_9;
        private GroupBox groupBox250;
        private RadioButton A4261_12;
        private GroupBox groupBox251;
        private RadioButton A4261_15;
        private GroupBox groupBox252;
        private RadioButton A4261_4;
        private GroupBox groupBox253;
        private RadioButton A4261_7;
        private GroupBox groupBox254;
        private RadioButton A4261_10;
        private GroupBox groupBox255;
        private RadioButton A4261_13;
        private GroupBox groupBox256;
        private RadioButton A4261_16;
        private GroupBox groupBox257;
        private RadioButton A4261_5;
        private GroupBox groupBox258;
        private RadioButton A4261_8;
        private GroupBox groupBox259;
        private RadioButton A4261_11;
        private GroupBox groupBox260;
        private RadioButton A4261_14;
        private GroupBox groupBox261;
        private RadioButton A4261_17;
        private GroupBox groupBox262;
        private Panel panelA4262;
        private RadioButton A4262_1;
        private GroupBox groupBox263;
        private RadioButton A4262_0;
        private GroupBox groupBox265;
        private RadioButton A4262_3;
        private GroupBox groupBox264;
        private RadioButton A4262_2;
        private GroupBox groupBox266;
        private RadioButton A4262_5;
        private GroupBox groupBox267;
        private RadioButton A4262_4;
        private GroupBox groupBox268;
        private RadioButton A4262_7;
        private GroupBox groupBox269;
        private RadioButton A4262_6;
        private GroupBox groupBox270;
        private RadioButton A4262_9;
        private GroupBox groupBox271;
        private RadioButton A4262_8;
        private GroupBox groupBox272;
        private RadioButton A4262_11;
        private GroupBox groupBox273;
        private RadioButton A4262_10;
        private GroupBox groupBox274;
        private RadioButton A4262_13;
        private GroupBox groupBox275;
        private RadioButton A4262_12;
        private GroupBox groupBox276;
        private RadioButton A4262_15;
        private GroupBox groupBox277;
        private RadioButton A4262_14;
        private GroupBox groupBox278;
        private Panel panelA4263;
        private RadioButton A4263_1;
        private GroupBox groupBox279;
        private RadioButton A4263_0;
        private GroupBox groupBox280;
        private RadioButton A4263_3;
        private GroupBox groupBox281;
        private RadioButton A4263_2;
        private GroupBox groupBox282;
        private RadioButton A4263_5;
        private GroupBox groupBox283;
        private RadioButton A4263_4;
        private GroupBox groupBox284;
        private RadioButton A4263_7;
        private GroupBox groupBox285;
        private RadioButton A4263_6;
        private GroupBox groupBox286;
        private RadioButton A4263_9;
        private GroupBox groupBox287;
        private RadioButton A4263_8;
        private GroupBox groupBox288;
        private RadioButton A4263_11;
        private GroupBox groupBox289;
        private RadioButton A4263_10;
        private GroupBox groupBox290;
        private RadioButton A4263_13;
        private GroupBox groupBox291;
        private RadioButton A4263_12;
        private GroupBox groupBox292;
        private Panel panelA4264;
        private RadioButton A4264_0;
        private GroupBox groupBox294;
        private RadioButton A4264_3;
        private GroupBox groupBox295;
        private RadioButton A4264_6;
        private GroupBox groupBox296;
        private RadioButton A4264_9;
        private GroupBox groupBox297;
        private RadioButton A4264_2;
        private GroupBox groupBox301;
        private RadioButton A4264_5;
        private GroupBox groupBox302;
        private RadioButton A4264_8;
        private GroupBox groupBox303;
        private RadioButton A4264_11;
        private GroupBox groupBox304;
        private RadioButton A4264_1;
        private GroupBox groupBox293;
        private RadioButton A4264_4;
        private GroupBox groupBox298;
        private RadioButton A4264_7;
        private GroupBox groupBox299;
        private RadioButton A4264_10;
        private GroupBox groupBox300;
        private Panel panelA4265;
        private RadioButton A4265_1;
        private RadioButton A4265_3;
        private RadioButton A4265_5;
        private RadioButton A4265_7;
        private GroupBox groupBox305;
        private RadioButton A4265_0;
        private GroupBox groupBox306;
        private GroupBox groupBox307;
        private GroupBox groupBox313;
        private GroupBox groupBox308;
        private RadioButton A4265_2;
        private GroupBox groupBox314;
        private RadioButton A4265_4;
        private GroupBox groupBox315;
        private RadioButton A4265_6;
        private GroupBox groupBox316;
        private Panel panelA4266;
        private RadioButton A4266_1;
        private GroupBox groupBox309;
        private RadioButton A4266_0;
        private GroupBox groupBox312;
        private RadioButton A4266_3;
        private GroupBox groupBox310;
        private RadioButton A4266_2;
        private GroupBox groupBox311;
        private RadioButton A4266_5;
        private GroupBox groupBox317;
        private RadioButton A4266_4;
        private GroupBox groupBox318;
        private Panel panelA4268;
        private RadioButton A4268_0;
        private GroupBox groupBox320;
        private RadioButton A4268_1;
        private GroupBox groupBox322;
        private Panel panelA4254;
        private RadioButton A4254_0;
        private GroupBox groupBox321;
        private RadioButton A4254_4;
        private GroupBox groupBox323;
        private RadioButton A4254_6;
        private GroupBox groupBox324;
        private RadioButton A4254_2;
        private GroupBox groupBox319;
        private RadioButton A4254_8;
        private GroupBox groupBox325;
        private RadioButton A4254_10;
        private GroupBox groupBox326;
        private RadioButton A4254_12;
        private GroupBox groupBox327;
        private RadioButton A4254_14;
        private GroupBox groupBox328;
        private RadioButton A4254_16;
        private GroupBox groupBox329;
        private RadioButton A4254_18;
        private GroupBox groupBox330;
        private RadioButton A4254_20;
        private GroupBox groupBox331;
        private Panel panelA4255;
        private RadioButton A4255_2;
        private RadioButton A4255_1;
        private GroupBox groupBox343;
        private GroupBox groupBox344;
        private RadioButton A4255_5;
        private RadioButton A4255_4;
        private GroupBox groupBox346;
        private GroupBox groupBox347;
        private RadioButton A4255_8;
        private RadioButton A4255_7;
        private GroupBox groupBox349;
        private GroupBox groupBox350;
        private RadioButton A4255_11;
        private RadioButton A4255_10;
        private GroupBox groupBox352;
        private GroupBox groupBox353;
        private RadioButton A4255_0;
        private GroupBox groupBox345;
        private RadioButton A4255_3;
        private GroupBox groupBox348;
        private RadioButton A4255_6;
        private GroupBox groupBox351;
        private RadioButton A4255_9;
        private GroupBox groupBox354;
        private RadioButton A4255_14;
        private RadioButton A4255_13;
        private GroupBox groupBox355;
        private GroupBox groupBox356;
        private RadioButton A4255_17;
        private RadioButton A4255_16;
        private GroupBox groupBox357;
        private GroupBox groupBox358;
        private RadioButton A4255_20;
        private RadioButton A4255_19;
        private GroupBox groupBox359;
        private GroupBox groupBox360;
        private RadioButton A4255_23;
        private RadioButton A4255_22;
        private GroupBox groupBox361;
        private GroupBox groupBox362;
        private RadioButton A4255_12;
        private GroupBox groupBox363;
        private RadioButton A4255_15;
        private GroupBox groupBox364;
        private RadioButton A4255_18;
        private GroupBox groupBox365;
        private RadioButton A4255_21;
        private GroupBox groupBox366;
        private RadioButton A4255_26;
        private RadioButton A4255_25;
        private GroupBox groupBox367;
        private GroupBox groupBox368;
        private RadioButton A4255_24;
        private GroupBox groupBox369;
        private Panel panelA4291F;
        private RadioButton A4291F_1;
        private RadioButton A4291F_0;
        private GroupBox groupBox370;
        private GroupBox groupBox371;
        private RadioButton A4291F_3;
        private RadioButton A4291F_2;
        private GroupBox groupBox372;
        private GroupBox groupBox373;
        private RadioButton A4291F_5;
        private RadioButton A4291F_4;
        private GroupBox groupBox374;
        private GroupBox groupBox375;
        private RadioButton A4291F_7;
        private RadioButton A4291F_6;
        private GroupBox groupBox376;
        private GroupBox groupBox377;
        private RadioButton A4291F_9;
        private RadioButton A4291F_8;
        private GroupBox groupBox378;
        private GroupBox groupBox379;
        private RadioButton A4291F_11;
        private RadioButton A4291F_10;
        private GroupBox groupBox380;
        private GroupBox groupBox381;
        private Panel panelA4291L;
        private RadioButton A42491L_15;
        private RadioButton A42491L_14;
        private RadioButton A42491L_13;
        private RadioButton A42491L_12;
        private RadioButton A42491L_11;
        private RadioButton A42491L_10;
        private RadioButton A42491L_9;
        private RadioButton A42491L_8;
        private RadioButton A42491L_7;
        private RadioButton A42491L_6;
        private RadioButton A42491L_5;
        private RadioButton A42491L_4;
        private RadioButton A42491L_3;
        private RadioButton A42491L_2;
        private RadioButton A42491L_1;
        private RadioButton A42491L_0;
        private GroupBox groupBox387;
        private GroupBox groupBox393;
        private GroupBox groupBox399;
        private GroupBox groupBox405;
        private GroupBox groupBox411;
        private GroupBox groupBox417;
        private GroupBox groupBox423;
        private GroupBox groupBox429;
        private GroupBox groupBox435;
        private GroupBox groupBox441;
        private GroupBox groupBox447;
        private GroupBox groupBox453;
        private GroupBox groupBox459;
        private GroupBox groupBox465;
        private GroupBox groupBox471;
        private GroupBox groupBox477;
        private RadioButton A4254_1;
        private GroupBox groupBox332;
        private RadioButton A4254_3;
        private GroupBox groupBox333;
        private RadioButton A4254_5;
        private GroupBox groupBox334;
        private RadioButton A4254_7;
        private GroupBox groupBox335;
        private RadioButton A4254_9;
        private GroupBox groupBox336;
        private RadioButton A4254_11;
        private GroupBox groupBox337;
        private RadioButton A4254_13;
        private GroupBox groupBox338;
        private RadioButton A4254_15;
        private GroupBox groupBox339;
        private RadioButton A4254_17;
        private GroupBox groupBox340;
        private RadioButton A4254_19;
        private GroupBox groupBox341;
        private RadioButton A4254_21;
        private GroupBox groupBox342;
        private Panel panelA4292;
        private RadioButton A4292_1;
        private GroupBox groupBox382;
        private Panel panelA4293;
        private RadioButton A4293_23;
        private GroupBox groupBox401;
        private RadioButton A4293_22;
        private GroupBox groupBox402;
        private RadioButton A4293_21;
        private GroupBox groupBox403;
        private RadioButton A4293_20;
        private GroupBox groupBox404;
        private RadioButton A4293_19;
        private GroupBox groupBox406;
        private RadioButton A4293_18;
        private GroupBox groupBox407;
        private RadioButton A4293_17;
        private GroupBox groupBox408;
        private RadioButton A4293_16;
        private GroupBox groupBox409;
        private RadioButton A4293_15;
        private GroupBox groupBox394;
        private RadioButton A4293_14;
        private GroupBox groupBox395;
        private RadioButton A4293_13;
        private GroupBox groupBox396;
        private RadioButton A4293_12;
        private GroupBox groupBox397;
        private RadioButton A4293_11;
        private GroupBox groupBox398;
        private RadioButton A4293_10;
        private GroupBox groupBox400;
        private RadioButton A4293_9;
        private GroupBox groupBox410;
        private RadioButton A4293_8;
        private GroupBox groupBox412;
        private RadioButton A4293_7;
        private GroupBox groupBox413;
        private RadioButton A4293_6;
        private GroupBox groupBox414;
        private RadioButton A4293_5;
        private GroupBox groupBox415;
        private RadioButton A4293_4;
        private GroupBox groupBox416;
        private RadioButton A4293_3;
        private GroupBox groupBox418;
        private RadioButton A4293_2;
        private GroupBox groupBox419;
        private RadioButton A4293_1;
        private GroupBox groupBox420;
        private RadioButton A4293_0;
        private GroupBox groupBox421;
        private RadioButton A4292_0;
        private GroupBox groupBox391;
        private RadioButton A4292_3;
        private GroupBox groupBox383;
        private RadioButton A4292_2;
        private GroupBox groupBox384;
        private RadioButton A4292_5;
        private GroupBox groupBox385;
        private RadioButton A4292_4;
        private GroupBox groupBox386;
        private RadioButton A4292_7;
        private GroupBox groupBox388;
        private RadioButton A4292_6;
        private GroupBox groupBox389;
        private RadioButton A4292_9;
        private GroupBox groupBox390;
        private RadioButton A4292_8;
        private GroupBox groupBox392;
        private Panel panelA4249;
        private RadioButton A4349_111;
        private RadioButton A4349_104;
        private RadioButton A4349_97;
        private RadioButton A4349_90;
        private RadioButton A4349_83;
        private RadioButton A4349_76;
        private RadioButton A4349_69;
        private RadioButton A4349_62;
        private RadioButton A4349_55;
        private RadioButton A4349_48;
        private RadioButton A4349_41;
        private RadioButton A4349_34;
        private RadioButton A4349_27;
        private RadioButton A4349_20;
        private RadioButton A4349_13;
        private RadioButton A4349_6;
        private GroupBox groupBox540;
        private GroupBox groupBox541;
        private GroupBox groupBox542;
        private GroupBox groupBox543;
        private GroupBox groupBox544;
        private GroupBox groupBox545;
        private GroupBox groupBox546;
        private GroupBox groupBox547;
        private GroupBox groupBox548;
        private GroupBox groupBox549;
        private GroupBox groupBox550;
        private GroupBox groupBox551;
        private GroupBox groupBox552;
        private GroupBox groupBox553;
        private GroupBox groupBox554;
        private GroupBox groupBox555;
        private RadioButton A4349_126;
        private RadioButton A4349_118;
        private GroupBox groupBox556;
        private GroupBox groupBox557;
        private RadioButton A4349_110;
        private RadioButton A4349_109;
        private RadioButton A4349_103;
        private RadioButton A4349_102;
        private RadioButton A4349_96;
        private RadioButton A4349_95;
        private RadioButton A4349_89;
        private RadioButton A4349_88;
        private RadioButton A4349_82;
        private RadioButton A4349_81;
        private RadioButton A4349_75;
        private RadioButton A4349_74;
        private RadioButton A4349_68;
        private RadioButton A4349_67;
        private RadioButton A4349_61;
        private RadioButton A4349_60;
        private RadioButton A4349_54;
        private RadioButton A4349_53;
        private RadioButton A4349_47;
        private RadioButton A4349_46;
        private RadioButton A4349_40;
        private RadioButton A4349_39;
        private RadioButton A4349_33;
        private RadioButton A4349_32;
        private RadioButton A4349_26;
        private RadioButton A4349_25;
        private RadioButton A4349_19;
        private RadioButton A4349_18;
        private RadioButton A4349_12;
        private RadioButton A4349_11;
        private RadioButton A4349_5;
        private RadioButton A4349_4;
        private GroupBox groupBox476;
        private GroupBox groupBox478;
        private GroupBox groupBox480;
        private GroupBox groupBox481;
        private GroupBox groupBox482;
        private GroupBox groupBox483;
        private GroupBox groupBox484;
        private GroupBox groupBox486;
        private GroupBox groupBox487;
        private GroupBox groupBox488;
        private GroupBox groupBox489;
        private GroupBox groupBox490;
        private GroupBox groupBox492;
        private GroupBox groupBox493;
        private GroupBox groupBox494;
        private GroupBox groupBox495;
        private GroupBox groupBox496;
        private GroupBox groupBox498;
        private GroupBox groupBox499;
        private GroupBox groupBox500;
        private GroupBox groupBox501;
        private GroupBox groupBox502;
        private GroupBox groupBox504;
        private GroupBox groupBox505;
        private GroupBox groupBox506;
        private GroupBox groupBox507;
        private GroupBox groupBox508;
        private GroupBox groupBox510;
        private GroupBox groupBox511;
        private GroupBox groupBox512;
        private GroupBox groupBox513;
        private RadioButton A4349_124;
        private GroupBox groupBox514;
        private RadioButton A4349_117;
        private RadioButton A4349_123;
        private GroupBox groupBox516;
        private RadioButton A4349_116;
        private GroupBox groupBox517;
        private GroupBox groupBox518;
        private GroupBox groupBox519;
        private RadioButton A4349_108;
        private RadioButton A4349_101;
        private RadioButton A4349_94;
        private RadioButton A4349_87;
        private RadioButton A4349_80;
        private RadioButton A4349_73;
        private RadioButton A4349_66;
        private RadioButton A4349_59;
        private RadioButton A4349_52;
        private RadioButton A4349_45;
        private RadioButton A4349_38;
        private RadioButton A4349_31;
        private RadioButton A4349_24;
        private RadioButton A4349_17;
        private RadioButton A4349_10;
        private RadioButton A4349_3;
        private GroupBox groupBox520;
        private GroupBox groupBox522;
        private GroupBox groupBox523;
        private GroupBox groupBox524;
        private GroupBox groupBox525;
        private GroupBox groupBox526;
        private GroupBox groupBox528;
        private GroupBox groupBox529;
        private GroupBox groupBox530;
        private GroupBox groupBox531;
        private GroupBox groupBox532;
        private GroupBox groupBox533;
        private GroupBox groupBox534;
        private GroupBox groupBox535;
        private GroupBox groupBox536;
        private GroupBox groupBox537;
        private RadioButton A4349_122;
        private RadioButton A4349_115;
        private GroupBox groupBox538;
        private GroupBox groupBox539;
        private RadioButton A4349_107;
        private RadioButton A4349_106;
        private RadioButton A4349_100;
        private RadioButton A4349_99;
        private RadioButton A4349_93;
        private RadioButton A4349_92;
        private RadioButton A4349_86;
        private RadioButton A4349_85;
        private RadioButton A4349_79;
        private RadioButton A4349_78;
        private RadioButton A4349_72;
        private RadioButton A4349_71;
        private RadioButton A4349_65;
        private RadioButton A4349_64;
        private RadioButton A4349_58;
        private RadioButton A4349_57;
        private RadioButton A4349_51;
        private RadioButton A4349_50;
        private RadioButton A4349_44;
        private RadioButton A4349_43;
        private RadioButton A4349_37;
        private RadioButton A4349_36;
        private RadioButton A4349_30;
        private RadioButton A4349_29;
        private RadioButton A4349_23;
        private RadioButton A4349_22;
        private RadioButton A4349_16;
        private RadioButton A4349_15;
        private RadioButton A4349_9;
        private RadioButton A4349_8;
        private RadioButton A4349_2;
        private RadioButton A4349_1;
        private GroupBox groupBox451;
        private GroupBox groupBox425;
        private GroupBox groupBox452;
        private GroupBox groupBox426;
        private GroupBox groupBox454;
        private GroupBox groupBox427;
        private GroupBox groupBox455;
        private GroupBox groupBox430;
        private GroupBox groupBox456;
        private GroupBox groupBox431;
        private GroupBox groupBox458;
        private GroupBox groupBox460;
        private GroupBox groupBox432;
        private GroupBox groupBox461;
        private GroupBox groupBox433;
        private GroupBox groupBox462;
        private GroupBox groupBox434;
        private GroupBox groupBox463;
        private GroupBox groupBox437;
        private GroupBox groupBox466;
        private GroupBox groupBox438;
        private GroupBox groupBox467;
        private GroupBox groupBox439;
        private GroupBox groupBox468;
        private GroupBox groupBox440;
        private GroupBox groupBox469;
        private GroupBox groupBox442;
        private GroupBox groupBox470;
        private GroupBox groupBox444;
        private GroupBox groupBox473;
        private GroupBox groupBox445;
        private RadioButton A4349_121;
        private GroupBox groupBox446;
        private RadioButton A4349_114;
        private RadioButton A4349_120;
        private GroupBox groupBox474;
        private RadioButton A4349_113;
        private GroupBox groupBox475;
        private GroupBox groupBox448;
        private GroupBox groupBox449;
        private RadioButton A4349_105;
        private RadioButton A4349_98;
        private RadioButton A4349_91;
        private RadioButton A4349_84;
        private RadioButton A4349_77;
        private RadioButton A4349_70;
        private RadioButton A4349_63;
        private RadioButton A4349_56;
        private RadioButton A4349_49;
        private RadioButton A4349_42;
        private RadioButton A4349_35;
        private RadioButton A4349_28;
        private RadioButton A4349_21;
        private RadioButton A4349_14;
        private RadioButton A4349_7;
        private RadioButton A4349_0;
        private GroupBox groupBox428;
        private GroupBox groupBox436;
        private GroupBox groupBox443;
        private GroupBox groupBox450;
        private GroupBox groupBox457;
        private GroupBox groupBox464;
        private GroupBox groupBox472;
        private GroupBox groupBox479;
        private GroupBox groupBox485;
        private GroupBox groupBox491;
        private GroupBox groupBox497;
        private GroupBox groupBox503;
        private GroupBox groupBox509;
        private GroupBox groupBox515;
        private GroupBox groupBox521;
        private GroupBox groupBox527;
        private RadioButton A4349_119;
        private RadioButton A4349_112;
        private GroupBox groupBox422;
        private GroupBox groupBox424;
        private Panel panelEJFF23;
        private RadioButton EJFF23_0;
        private GroupBox groupBox666;
        private GroupBox groupBox559;
        private GroupBox groupBox558;
        private RadioButton EJFF23_1;
        private GroupBox groupBox623;
        private GroupBox groupBox624;
        private GroupBox groupBox625;
        private RadioButton EJFF23_3;
        private GroupBox groupBox626;
        private GroupBox groupBox627;
        private GroupBox groupBox628;
        private RadioButton EJFF23_5;
        private GroupBox groupBox629;
        private GroupBox groupBox630;
        private GroupBox groupBox631;
        private GroupBox groupBox632;
        private GroupBox groupBox633;
        private RadioButton EJFF23_7;
        private GroupBox groupBox634;
        private RadioButton EJFF23_9;
        private GroupBox groupBox635;
        private GroupBox groupBox636;
        private GroupBox groupBox637;
        private RadioButton EJFF23_11;
        private GroupBox groupBox638;
        private GroupBox groupBox639;
        private GroupBox groupBox640;
        private RadioButton EJFF23_13;
        private GroupBox groupBox641;
        private GroupBox groupBox642;
        private GroupBox groupBox643;
        private GroupBox groupBox644;
        private GroupBox groupBox645;
        private RadioButton EJFF23_15;
        private GroupBox groupBox646;
        private RadioButton EJFF23_17;
        private GroupBox groupBox647;
        private GroupBox groupBox648;
        private GroupBox groupBox649;
        private RadioButton EJFF23_19;
        private GroupBox groupBox650;
        private GroupBox groupBox651;
        private GroupBox groupBox652;
        private RadioButton EJFF23_21;
        private GroupBox groupBox653;
        private GroupBox groupBox654;
        private GroupBox groupBox655;
        private GroupBox groupBox656;
        private GroupBox groupBox657;
        private RadioButton EJFF23_23;
        private GroupBox groupBox658;
        private RadioButton EJFF23_25;
        private GroupBox groupBox659;
        private GroupBox groupBox660;
        private GroupBox groupBox661;
        private RadioButton EJFF23_27;
        private GroupBox groupBox662;
        private GroupBox groupBox663;
        private GroupBox groupBox664;
        private RadioButton EJFF23_29;
        private GroupBox groupBox665;
        private GroupBox groupBox667;
        private GroupBox groupBox668;
        private GroupBox groupBox669;
        private GroupBox groupBox670;
        private RadioButton EJFF23_31;
        private GroupBox groupBox671;
        private RadioButton EJFF23_33;
        private GroupBox groupBox672;
        private GroupBox groupBox673;
        private GroupBox groupBox674;
        private GroupBox groupBox675;
        private GroupBox groupBox676;
        private RadioButton EJFF23_35;
        private GroupBox groupBox677;
        private RadioButton EJFF23_37;
        private GroupBox groupBox678;
        private GroupBox groupBox679;
        private GroupBox groupBox680;
        private RadioButton EJFF23_39;
        private GroupBox groupBox681;
        private GroupBox groupBox682;
        private GroupBox groupBox683;
        private RadioButton EJFF23_41;
        private GroupBox groupBox684;
        private GroupBox groupBox685;
        private GroupBox groupBox686;
        private GroupBox groupBox687;
        private GroupBox groupBox688;
        private RadioButton EJFF23_43;
        private GroupBox groupBox689;
        private RadioButton EJFF23_2;
        private GroupBox groupBox560;
        private GroupBox groupBox561;
        private GroupBox groupBox562;
        private RadioButton EJFF23_4;
        private GroupBox groupBox563;
        private GroupBox groupBox564;
        private GroupBox groupBox567;
        private GroupBox groupBox565;
        private GroupBox groupBox566;
        private RadioButton EJFF23_6;
        private GroupBox groupBox568;
        private RadioButton EJFF23_8;
        private GroupBox groupBox569;
        private GroupBox groupBox570;
        private GroupBox groupBox571;
        private RadioButton EJFF23_10;
        private GroupBox groupBox572;
        private GroupBox groupBox573;
        private GroupBox groupBox574;
        private RadioButton EJFF23_12;
        private GroupBox groupBox575;
        private GroupBox groupBox576;
        private GroupBox groupBox577;
        private GroupBox groupBox578;
        private GroupBox groupBox579;
        private RadioButton EJFF23_14;
        private GroupBox groupBox580;
        private RadioButton EJFF23_16;
        private GroupBox groupBox581;
        private GroupBox groupBox582;
        private GroupBox groupBox583;
        private RadioButton EJFF23_18;
        private GroupBox groupBox584;
        private GroupBox groupBox585;
        private GroupBox groupBox586;
        private RadioButton EJFF23_20;
        private GroupBox groupBox587;
        private GroupBox groupBox588;
        private GroupBox groupBox589;
        private GroupBox groupBox590;
        private GroupBox groupBox591;
        private RadioButton EJFF23_22;
        private GroupBox groupBox592;
        private RadioButton EJFF23_24;
        private GroupBox groupBox593;
        private GroupBox groupBox594;
        private GroupBox groupBox595;
        private RadioButton EJFF23_26;
        private GroupBox groupBox596;
        private GroupBox groupBox597;
        private GroupBox groupBox598;
        private RadioButton EJFF23_28;
        private GroupBox groupBox599;
        private GroupBox groupBox600;
        private GroupBox groupBox601;
        private GroupBox groupBox602;
        private GroupBox groupBox603;
        private RadioButton EJFF23_30;
        private GroupBox groupBox604;
        private RadioButton EJFF23_32;
        private GroupBox groupBox605;
        private GroupBox groupBox606;
        private GroupBox groupBox607;
        private GroupBox groupBox608;
        private GroupBox groupBox609;
        private RadioButton EJFF23_34;
        private GroupBox groupBox610;
        private RadioButton EJFF23_36;
        private GroupBox groupBox611;
        private GroupBox groupBox612;
        private GroupBox groupBox613;
        private RadioButton EJFF23_38;
        private GroupBox groupBox614;
        private GroupBox groupBox615;
        private GroupBox groupBox616;
        private RadioButton EJFF23_40;
        private GroupBox groupBox617;
        private GroupBox groupBox618;
        private GroupBox groupBox619;
        private GroupBox groupBox620;
        private GroupBox groupBox621;
        private RadioButton EJFF23_42;
        private GroupBox groupBox622;

        #region Inicio
        public Co_01_20()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal without ending it;
        /// null becomes an empty string. Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string Texto_Sql(string valor)
        {
            return valor == null ? "" : valor.Replace("'", "''");
        }

        private void Co_01_20_Load(object sender, EventArgs e)
        {
            // Reads the saved layout for this screen by Nome from its NOME row (the ETQ rows hold
            // the labels); the second column (valor) becomes Marca, the layout code (7000..7019)
            // that drives the panel and report choice. Nome must be set through Teste before the
            // form loads, or the filter compares against an empty string.
            string scons = "SELECT coa.campo,coa.valor FROM CA_CO_01_20 AS coa where nome = '" + Texto_Sql(Nome) + "' and campo = 'NOME' limit 1 ";
            Conexao cons = new Conexao();
            bool voltae = cons.Conectar(scons);
            // Marca starts at 0 so a failed query or an empty result falls through every branch of
            // Panel_Escolhe and the print switch, leaving no layout panel chosen and no report
            // file loaded.
            Marca = 0;
            if (!voltae)
            {
                MessageBox.Show(cons.MensErro[0], "Erro");
            }
            else
            {
                if (cons.Tabela.Rows.Count > 0)
                {
                    // Convert.ToInt32 throws on a non-numeric valor, and nothing here catches it,
                    // so the load handler stops before any panel is shown.
                    Marca = Convert.ToInt32(cons.Tabela.Rows[0][1].ToString());
                }

            }

            // TipoEtiqueta keeps its own copy of the layout code for choosing the report file at
            // print time, while Marca is used in the queries.
            TipoEtiqueta = Marca;
            // MONTA EDIT ETIQUETA
            string sql = "SELECT co.etq,co.nome,co.editar FROM CA_CO_01_20 AS co where co.marca = " + Marca + " order by co.etq";
            Conexao dt = new Conexao();
            voltae = dt.Conectar(sql);
            if (!voltae)
            {
                MessageBox.Show(dt.MensErro[0], "Erro");
            }
            else
            {
                // Each row names a RadioButton on the form (column 1) and gives the caption to
                // show on it (column 2); rows for controls of other layouts simply relabel buttons
                // on hidden panels.
                for (int x = 0; x < dt.Tabela.Rows.Count; x++)
                {
                    RadioButton Cont;
                    try
                    {
                        // Get_Campo is handed the name with a "this." prefix, the form it should
                        // look in, and the result is cast to RadioButton.
                        string s_cont = "this." + dt.Tabela.Rows[x][1].ToString();
                        // The cast throws if the name resolves to something other than a
                        // RadioButton; the empty catch below swallows that and any missing-control
                        // lookup, so one bad row only skips that caption and the loop goes on.
                        Cont = (RadioButton)Controla_Campos.Get_Campo(s_cont, this);
                        Cont.Text = dt.Tabela.Rows[x][2].ToString();
                    }
                    catch
                    {

                    }
                }
            }
            // Runs after the captions are set, so the panel that becomes visible already shows the
            // saved texts.
            Panel_Escolhe();
        }

        /// <summary>
        /// Sets the name used as the key in every query on this screen; it has to be called before
        /// the form's Load event fires.
        /// </summary>
        public void Teste(string tt)
        {
            Nome = tt;
        }
        #endregion
        #region COMUNICAÇÃO ENTRE TELAS   
        public void Chama(string xTabela, string xID, string xColunaTabela, string xColunaFiltro, string xColunaID)
        {

        }
        #endregion
        #region PAINEL CORRETO PARA SELECIONADO
        /// <summary>
        /// Shows exactly one layout panel for the current Marca and hides the other nineteen, so
        /// only the matching grid of positions can be clicked. Codes run 7000..7019 in the same
        /// order as the report switch in bt_Imprime_Click; adding a layout means adding a branch
        /// here and a case there with the same code.
        /// </summary>
        private void Panel_Escolhe()
        {
            if (Marca == 7000)
            {
                panelA4251.Show();
                panelA4348.Hide();
                panelA4256.Hide();
                panelA4260.Hide();
                panelA4250.Hide();
                panelA4261.Hide();
                panelA4262.Hide();
                panelA4263.Hide();
                panelA4264.Hide();
                panelA4265.Hide();
                panelA4266.Hide();
                panelA4268.Hide();
                panelA4254.Hide();
                panelA4255.Hide();
                panelA4291F.Hide();
                panelA4291L.Hide();
                panelA4292.Hide();
                panelA4293.Hide();
                panelEJFF23.Hide();
                panelA4249.Hide();
            }
            else
            {
                if (Marca == 7001)
                {
                    panelA4251.Hide();
                    panelA4348.Show();
                    panelA4256.Hide();
                    panelA4260.Hide();
                    panelA4250.Hide();
                    panelA4261.Hide();
                    panelA4262.Hide();
                    panelA4263.Hide();
                    panelA4264.Hide();
                    panelA4265.Hide();
                    panelA4266.Hide();
                    panelA4268.Hide();
                    panelA4254.Hide();
                    panelA4255.Hide();
                    panelA4291F.Hide();
                    panelA4291L.Hide();
                    panelA4292.Hide();
                    panelA4293.Hide();
                    panelEJFF23.Hide();
                    panelA4249.Hide();
                }
                else
                {
                    if (Marca == 7002)
                    {
                        panelA4251.Hide();
                        panelA4348.Hide();
                        panelA4256.Show();
                        panelA4260.Hide();
                        panelA4250.Hide();
                        panelA4261.Hide();
                        panelA4262.Hide();
                        panelA4263.Hide();
                        panelA4264.Hide();
                        panelA4265.Hide();
                        panelA4266.Hide();
                        panelA4268.Hide();
                        panelA4254.Hide();
                        panelA4255.Hide();
                        panelA4291F.Hide();
                        panelA4291L.Hide();
                        panelA4292.Hide();
                        panelA4293.Hide();
                        panelEJFF23.Hide();
                        panelA4249.Hide();
                    }
                    else
                    {
                        if (Marca == 7003)
                        {
                            panelA4251.Hide();
                            panelA4348.Hide();
                            panelA4256.Hide();
                            panelA4260.Show();
                            panelA4250.Hide();
                            panelA4261.Hide();
                            panelA4262.Hide();
                            panelA4263.Hide();
                            panelA4264.Hide();
                            panelA4265.Hide();
                            panelA4266.Hide();
                            panelA4268.Hide();
                            panelA4254.Hide();
                            panelA4255.Hide();
                            panelA4291F.Hide();
                            panelA4291L.Hide();
                            panelA4292.Hide();
                            panelA4293.Hide();
                            panelEJFF23.Hide();
                            panelA4249.Hide();
                        }
                        else
                        {
                            if (Marca == 7004)
                            {
                                panelA4251.Hide();
                                panelA4348.Hide();
                                panelA4256.Hide();
                                panelA4260.Hide();
                                panelA4250.Show();
                                panelA4261.Hide();
                                panelA4262.Hide();
                                panelA4263.Hide();
                                panelA4264.Hide();
                                panelA4265.Hide();
                                panelA4266.Hide();
                                panelA4268.Hide();
                                panelA4254.Hide();
                                panelA4255.Hide();
                                panelA4291F.Hide();
                                panelA4291L.Hide();
                                panelA4292.Hide();
                                panelA4293.Hide();
                                panelEJFF23.Hide();
                                panelA4249.Hide();
                            }
                            else
                            {
                                if (Marca == 7005)
                                {
                                    panelA4251.Hide();
                                    panelA4348.Hide();
                                    panelA4256.Hide();
                                    panelA4260.Hide();
                                    panelA4250.Hide();
                                    panelA4261.Show();
                                    panelA4262.Hide();
                                    panelA4263.Hide();
                                    panelA4264.Hide();
                                    panelA4265.Hide();
                                    panelA4266.Hide();
                                    panelA4268.Hide();
                                    panelA4254.Hide();
                                    panelA4255.Hide();
                                    panelA4291F.Hide();
                                    panelA4291L.Hide();
                                    panelA4292.Hide();
                                    panelA4293.Hide();
                                    panelEJFF23.Hide();
                                    panelA4249.Hide();
                                }
                                else
                                {
                                    if (Marca == 7006)
                                    {
                                        panelA4251.Hide();
                                        panelA4348.Hide();
                                        panelA4256.Hide();
                                        panelA4260.Hide();
                                        panelA4250.Hide();
                                        panelA4261.Hide();
                                        panelA4262.Show();
                                        panelA4263.Hide();
                                        panelA4264.Hide();
                                        panelA4265.Hide();
                                        panelA4266.Hide();
                                        panelA4268.Hide();
                                        panelA4254.Hide();
                                        panelA4255.Hide();
                                        panelA4291F.Hide();
                                        panelA4291L.Hide();
                                        panelA4292.Hide();
                                        panelA4293.Hide();
                                        panelEJFF23.Hide();
                                        panelA4249.Hide();
                                    }
                                    else
                                    {
                                        if (Marca == 7007)
                                        {
                                            panelA4251.Hide();
                                            panelA4348.Hide();
                                            panelA4256.Hide();
                                            panelA4260.Hide();
                                            panelA4250.Hide();
                                            panelA4261.Hide();
                                            panelA4262.Hide();
                                            panelA4263.Show();
                                            panelA4264.Hide();
                                            panelA4265.Hide();
                                            panelA4266.Hide();
                                            panelA4268.Hide();
                                            panelA4254.Hide();
                                            panelA4255.Hide();
                                            panelA4291F.Hide();
                                            panelA4291L.Hide();
                                            panelA4292.Hide();
                                            panelA4293.Hide();
                                            panelEJFF23.Hide();
                                            panelA4249.Hide();
                                        }
                                        else
                                        {
                                            if (Marca == 7008)
                                            {
                                                panelA4251.Hide();
                                                panelA4348.Hide();
                                                panelA4256.Hide();
                                                panelA4260.Hide();
                                                panelA4250.Hide();
                                                panelA4261.Hide();
                                                panelA4262.Hide();
                                                panelA4263.Hide();
                                                panelA4264.Show();
                                                panelA4265.Hide();
                                                panelA4266.Hide();
                                                panelA4268.Hide();
                                                panelA4254.Hide();
                                                panelA4255.Hide();
                                                panelA4291F.Hide();
                                                panelA4291L.Hide();
                                                panelA4292.Hide();
                                                panelA4293.Hide();
                                                panelEJFF23.Hide();
                                                panelA4249.Hide();
                                            }
                                            else
                                            {
                                                if (Marca == 7009)
                                                {
                                                    panelA4251.Hide();
                                                    panelA4348.Hide();
                                                    panelA4256.Hide();
                                                    panelA4260.Hide();
                                                    panelA4250.Hide();
                                                    panelA4261.Hide();
                                                    panelA4262.Hide();
                                                    panelA4263.Hide();
                                                    panelA4264.Hide();
                                                    panelA4265.Show();
                                                    panelA4266.Hide();
                                                    panelA4268.Hide();
                                                    panelA4254.Hide();
                                                    panelA4255.Hide();
                                                    panelA4291F.Hide();
                                                    panelA4291L.Hide();
                                                    panelA4292.Hide();
                                                    panelA4293.Hide();
                                                    panelEJFF23.Hide();
                                                    panelA4249.Hide();
                                                }
                                                else
                                                {
                                                    if (Marca == 7010)
                                                    {
                                                        panelA4251.Hide();
                                                        panelA4348.Hide();
                                                        panelA4256.Hide();
                                                        panelA4260.Hide();
                                                        panelA4250.Hide();
                                                        panelA4261.Hide();
                                                        panelA4262.Hide();
                                                        panelA4263.Hide();
                                                        panelA4264.Hide();
                                                        panelA4265.Hide();
                                                        panelA4266.Show();
                                                        panelA4268.Hide();
                                                        panelA4254.Hide();
                                                        panelA4255.Hide();
                                                        panelA4291F.Hide();
                                                        panelA4291L.Hide();
                                                        panelA4292.Hide();
                                                        panelA4293.Hide();
                                                        panelEJFF23.Hide();
                                                        panelA4249.Hide();
                                                    }
                                                    else
                                                    {
                                                        if (Marca == 7011)
                                                        {
                                                            panelA4251.Hide();
                                                            panelA4348.Hide();
                                                            panelA4256.Hide();
                                                            panelA4260.Hide();
                                                            panelA4250.Hide();
                                                            panelA4261.Hide();
                                                            panelA4262.Hide();
                                                            panelA4263.Hide();
                                                            panelA4264.Hide();
                                                            panelA4265.Hide();
                                                            panelA4266.Hide();
                                                            panelA4268.Show();
                                                            panelA4254.Hide();
                                                            panelA4255.Hide();
                                                            panelA4291F.Hide();
                                                            panelA4291L.Hide();
                                                            panelA4292.Hide();
                                                            panelA4293.Hide();
                                                            panelEJFF23.Hide();
                                                            panelA4249.Hide();
                                                        }
                                                        else
                                                        {
                                                            if (Marca == 7012)
                                                            {
                                                                panelA4251.Hide();
                                                                panelA4348.Hide();
                                                                panelA4256.Hide();
                                                                panelA4260.Hide();
                                                                panelA4250.Hide();
                                                                panelA4261.Hide();
                                                                panelA4262.Hide();
                                                                panelA4263.Hide();
                                                                panelA4264.Hide();
                                                                panelA4265.Hide();
                                                                panelA4266.Hide();
                                                                panelA4268.Hide();
                                                                panelA4254.Show();
                                                                panelA4255.Hide();
                                                                panelA4291F.Hide();
                                                                panelA4291L.Hide();
                                                                panelA4292.Hide();
                                                                panelA4293.Hide();
                                                                panelEJFF23.Hide();
                                                                panelA4249.Hide();
                                                            }
                                                            else
                                                            {
                                                                if (Marca == 7013)
                                                                {
                                                                    panelA4251.Hide();
                                                                    panelA4348.Hide();
                                                                    panelA4256.Hide();
                                                                    panelA4260.Hide();
                                                                    panelA4250.Hide();
                                                                    panelA4261.Hide();
                                                                    panelA4262.Hide();
                                                                    panelA4263.Hide();
                                                                    panelA4264.Hide();
                                                                    panelA4265.Hide();
                                                                    panelA4266.Hide();
                                                                    panelA4268.Hide();
                                                                    panelA4254.Hide();
                                                                    panelA4255.Show();
                                                                    panelA4291F.Hide();
                                                                    panelA4291L.Hide();
                                                                    panelA4292.Hide();
                                                                    panelA4293.Hide();
                                                                    panelEJFF23.Hide();
                                                                    panelA4249.Hide();
                                                                }
                                                                else
                                                                {
                                                                    if (Marca == 7014)
                                                                    {
                                                                        panelA4251.Hide();
                                                                        panelA4348.Hide();
                                                                        panelA4256.Hide();
                                                                        panelA4260.Hide();
                                                                        panelA4250.Hide();
                                                                        panelA4261.Hide();
                                                                        panelA4262.Hide();
                                                                        panelA4263.Hide();
                                                                        panelA4264.Hide();
                                                                        panelA4265.Hide();
                                                                        panelA4266.Hide();
                                                                        panelA4268.Hide();
                                                                        panelA4254.Hide();
                                                                        panelA4255.Hide();
                                                                        panelA4291F.Show();
                                                                        panelA4291L.Hide();
                                                                        panelA4292.Hide();
                                                                        panelA4293.Hide();
                                                                        panelEJFF23.Hide();
                                                                        panelA4249.Hide();
                                                                    }
                                                                    else
                                                                    {
                                                                        if (Marca == 7015)
                                                                        {
                                                                            panelA4251.Hide();
                                                                            panelA4348.Hide();
                                                                            panelA4256.Hide();
                                                                            panelA4260.Hide();
                                                                            panelA4250.Hide();
                                                                            panelA4261.Hide();
                                                                            panelA4262.Hide();
                                                                            panelA4263.Hide();
                                                                            panelA4264.Hide();
                                                                            panelA4265.Hide();
                                                                            panelA4266.Hide();
                                                                            panelA4268.Hide();
                                                                            panelA4254.Hide();
                                                                            panelA4255.Hide();
                                                                            panelA4291F.Hide();
                                                                            panelA4291L.Show();
                                                                            panelA4292.Hide();
                                                                            panelA4293.Hide();
                                                                            panelEJFF23.Hide();
                                                                            panelA4249.Hide();
                                                                        }
                                                                        else
                                                                        {
                                                                            if (Marca == 7016)
                                                                            {
                                                                                panelA4251.Hide();
                                                                                panelA4348.Hide();
                                                                                panelA4256.Hide();
                                                                                panelA4260.Hide();
                                                                                panelA4250.Hide();
                                                                                panelA4261.Hide();
                                                                                panelA4262.Hide();
                                                                                panelA4263.Hide();
                                                                                panelA4264.Hide();
                                                                                panelA4265.Hide();
                                                                                panelA4266.Hide();
                                                                                panelA4268.Hide();
                                                                                panelA4254.Hide();
                                                                                panelA4255.Hide();
                                                                                panelA4291F.Hide();
                                                                                panelA4291L.Hide();
                                                                                panelA4292.Show();
                                                                                panelA4293.Hide();
                                                                                panelEJFF23.Hide();
                                                                                panelA4249.Hide();
                                                                            }
                                                                            else
                                                                            {
                                                                                if (Marca == 7017)
                                                                                {
                                                                                    panelA4251.Hide();
                                                                                    panelA4348.Hide();
                                                                                    panelA4256.Hide();
                                                                                    panelA4260.Hide();
                                                                                    panelA4250.Hide();
                                                                                    panelA4261.Hide();
                                                                                    panelA4262.Hide();
                                                                                    panelA4263.Hide();
                                                                                    panelA4264.Hide();
                                                                                    panelA4265.Hide();
                                                                                    panelA4266.Hide();
                                                                                    panelA4268.Hide();
                                                                                    panelA4254.Hide();
                                                                                    panelA4255.Hide();
                                                                                    panelA4291F.Hide();
                                                                                    panelA4291L.Hide();
                                                                                    panelA4292.Hide();
                                                                                    panelA4293.Show();
                                                                                    panelEJFF23.Hide();
                                                                                    panelA4249.Hide();
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (Marca == 7018)
                                                                                    {
                                                                                        panelA4251.Hide();
                                                                                        panelA4348.Hide();
                                                                                        panelA4256.Hide();
                                                                                        panelA4260.Hide();
                                                                                        panelA4250.Hide();
                                                                                        panelA4261.Hide();
                                                                                        panelA4262.Hide();
                                                                                        panelA4263.Hide();
                                                                                        panelA4264.Hide();
                                                                                        panelA4265.Hide();
                                                                                        panelA4266.Hide();
                                                                                        panelA4268.Hide();
                                                                                        panelA4254.Hide();
                                                                                        panelA4255.Hide();
                                                                                        panelA4291F.Hide();
                                                                                        panelA4291L.Hide();
                                                                                        panelA4292.Hide();
                                                                                        panelA4293.Hide();
                                                                                        panelEJFF23.Show();
                                                                                        panelA4249.Hide();
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (Marca == 7019)
                                                                                        {
                                                                                            panelA4251.Hide();
                                                                                            panelA4348.Hide();
                                                                                            panelA4256.Hide();
                                                                                            panelA4260.Hide();
                                                                                            panelA4250.Hide();
                                                                                            panelA4261.Hide();
                                                                                            panelA4262.Hide();
                                                                                            panelA4263.Hide();
                                                                                            panelA4264.Hide();
                                                                                            panelA4265.Hide();
                                                                                            panelA4266.Hide();
                                                                                            panelA4268.Hide();
                                                                                            panelA4254.Hide();
                                                                                            panelA4255.Hide();
                                                                                            panelA4291F.Hide();
                                                                                            panelA4291L.Hide();
                                                                                            panelA4292.Hide();
                                                                                            panelA4293.Hide();
                                                                                            panelEJFF23.Hide();
                                                                                            panelA4249.Show();
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            // For a code outside 7000..7019 only panelA4251 is
                                                                                            // hidden here; the other panels keep whatever
                                                                                            // visibility the designer gave them.
                                                                                            panelA4251.Visible = false;
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region Botões da Tela
        private void bt_SairTela_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Shared handler for the two range combo boxes; it clears the status message, and a change
        /// in the start box copies its text to the end box so a single label is chosen by default.
        /// </summary>
        private void Botoes(object sender, EventArgs e)
        {
            // The cast throws if this handler is attached to anything other than a ComboBox.
            ComboBox bt = (ComboBox)sender;
            lb_Mensagem.Text = "";
            if (bt == cb_De)
            {
                cb_Ate.Text = cb_De.Text;
            }
        }
        #endregion
        #region IMPRIME
        private void bt_Imprime_Click(object sender, EventArgs e)
        {
            string sNomea;
            if (sender == bt_Imprime)
            {
                lb_Mensagem.Text = "";

                Conexao cons = new Conexao();

                string sIni = "", sFim = "";

                // Looks for a row whose editar caption matches the start box, trying etq prefixes
                // 101..126. The position kept in sIni is the prefix minus 100. Example: etq 1013
                // gives position 1. A later prefix that matches overwrites sIni, so the highest
                // matching prefix wins.
                for (var x = 1; x <= 26; x++)
                {
                    int prefixo = 100 + x;
                    string sSoma = "SELECT ltrim(etq,'" + prefixo.ToString() + "') FROM ca_co_01_20 where nome = '" + Texto_Sql(Nome) + "' and editar = '" + Texto_Sql(cb_De.Text) + "' and " +
                   "marca = " + Marca + " and etq like '" + prefixo.ToString() + "%'";
                    // A failed query shows the message and the loop keeps going with the next
                    // prefix; sIni keeps whatever an earlier prefix found.
                    bool voltaCons = cons.Conectar(sSoma);
                    if (!voltaCons)
                    {
                        MessageBox.Show(cons.MensErro[0], "Erro");
                    }
                    else
                    {
                        if (cons.Tabela.Rows.Count > 0)
                        {
                            sIni = x.ToString();
                        }
                    }
                }

                // Same search for the end box; sFim ends as the position (prefix minus 100) of the
                // highest prefix 101..126 whose caption equals cb_Ate.
                for (var x = 1; x <= 26; x++)
                {
                    int prefixo = 100 + x;
                    string sSoma = "SELECT ltrim(etq,'" + prefixo.ToString() + "') FROM ca_co_01_20 where nome = '" + Texto_Sql(Nome) + "' and editar = '" + Texto_Sql(cb_Ate.Text) + "' and " +
                   "marca = " + Marca + " and etq like '" + prefixo.ToString() + "%'";
                    bool voltaCons = cons.Conectar(sSoma);
                    if (!voltaCons)
                    {
                        MessageBox.Show(cons.MensErro[0], "Erro");
                    }
                    else
                    {
                        if (cons.Tabela.Rows.Count > 0)
                        {
                            sFim = x.ToString();
                        }
                    }
                }
                double dIni;
                // The TryParse results are ignored, so an unmatched or non-numeric value leaves
                // dIni or dFim at 0.
                double.TryParse(sIni, out dIni);
                double dFim;
                double.TryParse(sFim, out dFim);

                // Builds the single table the report reads, called relEtq, with four CAMPOn/COLn
                // pairs; the names must match the fields the .rpt files expect.
                DataSet ds1 = new DataSet();
                DataRow dr1;
                ds1.Tables.Add("relEtq");
                DataTable dt1 = ds1.Tables["relEtq"];
                DataColumn c0 = new DataColumn("CAMPO1");
                DataColumn c1 = new DataColumn("COL1");
                DataColumn c2 = new DataColumn("CAMPO2");
                DataColumn c3 = new DataColumn("COL2");
                DataColumn c4 = new DataColumn("CAMPO3");
                DataColumn c5 = new DataColumn("COL3");
                DataColumn c6 = new DataColumn("CAMPO4");
                DataColumn c7 = new DataColumn("COL4");


                dt1.Columns.Add(c0);
                dt1.Columns.Add(c1);
                dt1.Columns.Add(c2);
                dt1.Columns.Add(c3);
                dt1.Columns.Add(c4);
                dt1.Columns.Add(c5);
                dt1.Columns.Add(c6);
                dt1.Columns.Add(c7);

                // Both range boxes must hold text before anything is built; otherwise only the
                // message below is shown.
                if (cb_De.Text != "" && cb_Ate.Text != "")
                {
                    //MONTA RELATORIO 
                    sNomea = "";
                    // One row is created for each position in the range, holding its four
                    // columns.
                    dr1 = ds1.Tables[0].NewRow();
                    for (var x = dIni; x <= dFim; x++)
                    {
                        dr1 = ds1.Tables[0].NewRow();
                        // Walks the column numbers for each position. The etq searched is
                        // 100+x followed by the column digit. Example: x = 3, col = 2 gives 1032.
                        for (var col = 1; col <= 4; col++)
                        {
                            // x is a double, so 100 + x is a double too; for whole values ToString
                            // prints no decimal point (103, not 103.0), which keeps the etq string
                            // well formed.
                            var prefixo = 100 + x;
                            string sSoma = "SELECT editar FROM ca_co_01_20 where nome = '" + Texto_Sql(Nome) + "' and etq = '" + prefixo.ToString() + col.ToString() + "' and marca = " + Marca;
                            bool voltaCons = cons.Conectar(sSoma);
                            if (!voltaCons)
                            {
                                MessageBox.Show(cons.MensErro[0], "Erro");
                            }
                            else
                            {
                                if (cons.Tabela.Rows.Count > 0)
                                {
                                    // sNomea is not reset between positions or columns, so a
                                    // position with no row repeats the previous caption.
                                    sNomea = cons.Tabela.Rows[0][0].ToString();
                                }
                            }
                            string sCampo = "CAMPO" + col;
                            string sCampoz = "COL" + col;
                            dr1[sCampo] = sNomea;
                            // COLn gets the column number itself (1..4), not a value from the
                            // database.
                            dr1[sCampoz] = col;
                        }
                        ds1.Tables[0].Rows.Add(dr1);
                    }

                    ReportDocument cr = new ReportDocument();
                    // The report file is chosen from TipoEtiqueta with the same code-to-layout
                    // mapping as Panel_Escolhe. For any other code nothing is loaded and the
                    // print stops with a message.
                    switch (TipoEtiqueta)
                    {
                        case 7000:
                            // The path is built relative to the executable's folder, so the
                            // relatorio/etiquetas folder has to be deployed next to it.
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4251.rpt");
                            break;
                        case 7001:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4348.rpt");
                            break;
                        case 7002:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4256.rpt");
                            break;
                        case 7003:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4260.rpt");
                            break;
                        case 7004:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4250.rpt");
                            break;
                        case 7005:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4261.rpt");
                            break;
                        case 7006:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4262.rpt");
                            break;
                        case 7007:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4263.rpt");
                            break;
                        case 7008:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4264.rpt");
                            break;
                        case 7009:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4265.rpt");
                            break;
                        case 7010:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4266.rpt");
                            break;
                        case 7011:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4268.rpt");
                            break;
                        case 7012:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4254.rpt");
                            break;
                        case 7013:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4255.rpt");
                            break;
                        case 7014:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4291F.rpt");
                            break;
                        case 7015:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4291L.rpt");
                            break;
                        case 7016:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4292.rpt");
                            break;
                        case 7017:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4293.rpt");
                            break;
                        case 7018:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/EJFF23.rpt");
                            break;
                        case 7019:
                            cr.Load(Application.StartupPath + "/relatorio/etiquetas/A4249.rpt");
                            break;
                        default:
                            lb_Mensagem.Text = "Etiqueta sem relatório!";
                            return;
                    }
                    cr.SetDataSource(ds1);
                    // The preview form must hold a CrystalReportViewer under the control name CR;
                    // otherwise "as" yields null and the next line throws.
                    VisualizarImpressao Tela = new VisualizarImpressao();
                    (Tela.Controls["CR"] as CrystalReportViewer).ReportSource = cr;
                    (Tela.Controls["CR"] as CrystalReportViewer).Refresh();
                    Tela.Show();
                }
                else
                {
                    lb_Mensagem.Text = "Selecione Ate/De!";
                }
            }

        }

        #endregion

        /// <summary>
        /// Saves the selection on close: first clears every valor = 1 mark for this name and
        /// layout, then sets valor = 1 on the row whose ranking matches the checked button's Tag.
        /// Clearing first keeps at most one marked row unless several buttons are checked.
        /// </summary>
        private void Co_01_20_FormClosing(object sender, FormClosingEventArgs e)
        {
            RadioButton Rb;
            string sql = "UPDATE ca_co_01_20 Set valor =0 where nome = '" + Texto_Sql(Nome) + "' and marca = " + Marca + " and valor = 1";
            Conexao db = new Conexao();
            bool result = db.Conectar(sql);
            if (!result)
            {
                // Concatenating the bool prints the word False, not the database message kept in
                // MensErro.
                MessageBox.Show("Erro: " + result, "Erro!");
            }
            // Only the controls named radio1..radio49 are looked at; x = 0 is skipped because of
            // the test below.
            for (int x = 0; x < 50; x++)
            {
                string scampo = "radio" + x.ToString();
                if (x > 0)
                {
                    // The lookup name has no "this." prefix, unlike the one in the load handler.
                    // Of radio1..radio49 only radio1 and radio2 are declared; a null or
                    // non-RadioButton result makes the cast or the Checked read throw, which stops
                    // closing code at that point.
                    Rb = (RadioButton)Controla_Campos.Get_Campo(scampo, this);
                    if (Rb != null && Rb.Checked == true)
                    {
                        // Rb.Tag goes into the SQL unquoted, so it has to hold a number for the
                        // ranking comparison to be valid SQL.
                        sql = "UPDATE ca_co_01_20 Set valor =1 where nome = '" + Texto_Sql(Nome) + "' and marca = " + Marca + " and ranking = " + Rb.Tag + " and campo = 'NOME'";
                        result = db.Conectar(sql);                       
                    }
                }
            }
        }
    }
}
