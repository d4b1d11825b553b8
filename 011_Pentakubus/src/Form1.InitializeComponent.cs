/*
 * Builds the Pentakubus main window and holds its board state: a menu, a grid of field buttons,
 * control buttons, labels and a one-second timer. The grid is created in a loop and tied to the
 * form by reflection. Each button is stored in the field of the same name and in Felder, and is
 * wired to its own buttonN_Click method when one exists, else to feld_Click. The constructor runs
 * InitializeComponent, then allocates the board arrays and the 1000-slot solution arrays, then
 * enables clicks and calls clear(). A field click toggles the field's color and its Spielfeld
 * entry, updates the count and colors START by whether that count is solvable.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Pentakubus
{
    public partial class Form1 : Form
    {
        #region Felder
        /// <summary>
        /// Die Spielfeld-Buttons 1 bis 1280; Felder[n] ist buttonn, Felder[0] bleibt leer.
        /// </summary>
        private Button[] Felder;
        // Die Buttons, die nicht schon in einer anderen Datei stehen (je eine Zeile des Spielfelds).
        private Button button1, button2, button3, button4, button5, button6, button7, button8, button9, button10, button11, button12, button13, button14, button15, button16;
        /// <summary>
        /// Every one of these fields must keep its exact name buttonN, because the loop in
        /// InitializeComponent looks each one up by that string. GetField returns null for an
        /// unknown name, and the SetValue call on it then throws a NullReferenceException. A
        /// handler found as buttonN_Click or buttonN_Click_1 must take (object, EventArgs), or
        /// Delegate.CreateDelegate throws.
        /// </summary>
        private Button button17, button18, button19, button20, button21, button22, button23, button24, button25, button26, button27, button28, button29, button30, button31, button32;
        private Button button33, button34, button35, button36, button37, button38, button39, button40, button41, button42, button43, button44, button45, button46, button47, button48;
        private Button button49, button50, button51, button52, button53, button54, button55, button56, button57, button58, button59, button60, button61, button62, button63, button64;
        private Button button65, button66, button67, button68, button69, button70, button71, button72, button73, button74, button75, button76, button77, button78, button79, button80;
        private Button button81, button82, button83, button84, button85, button86, button87, button88, button89, button90, button91, button92, button93, button94, button95, button96;
        private Button button97, button98, button110, button111, button112;
        private Button button113, button114, button115, button116, button117, button118, button119, button120, button121, button122, button123, button124, button125, button126, button127, button128;
        private Button button129, button130, button131, button132, button133, button134, button135, button136, button137, button138, button139, button140, button141, button142, button143, button144;
        private Button button145, button146, button147, button148, button149, button150, button151, button152, button153, button154, button155, button156, button157, button158, button159, button160;
        private Button button161, button162, button163, button164, button165, button166, button167, button168, button169, button170, button171, button172, button173, button174, button175, button176;
        private Button button177, button178, button179, button180, button181, button182, button183, button184, button185, button186, button187, button188, button189, button190, button191, button192;
        private Button button193, button194, button195, button196, button197, button198, button199, button200, button201, button202, button203, button204, button205, button206, button207, button208;
        private Button button209, button210, button211, button212, button213, button214, button215, button216, button217, button218, button219, button220, button221, button222, button223, button224;
        private Button button225, button226, button227, button228, button229, button230, button231, button232, button233, button234, button235, button236, button237, button238, button239, button240;
        private Button button241, button242, button243, button244, button245, button246, button247, button248, button249, button250, button251, button252, button253, button254, button255, button256;
        private Button button257, button258, button259, button260, button261, button262, button263, button264, button265, button266, button267, button268, button269, button270, button271, button272;
        private Button button273, button274, button275, button276, button277, button278, button279, button280, button281, button282, button283, button284, button285, button286, button287, button288;
        private Button button289, button290, button291, button292, button293, button294, button295, button296, button297, button298, button299, button300, button301, button302, button303, button304;
        private Button button305, button306, button307, button319, button320;
        private Button button321, button322, button323, button324, button325, button326, button327, button328, button329, button330, button331, button332, button333, button334, button335, button336;
        private Button button337, button338, button339, button340, button341, button342, button343, button344, button345, button346, button347, button348, button349, button350, button351, button352;
        private Button button353, button354, button355, button356, button357, button358, button359, button360, button361, button362, button363, button364, button365, button366, button367, button368;
        private Button button369, button370, button371, button372, button373, button374, button375, button376, button377, button378, button379, button380, button381, button382, button383, button384;
        private Button button385, button386, button387, button388, button389, button390, button391, button392, button393, button394, button395, button396, button397, button398, button399, button400;
        private Button button401, button402, button403, button404, button405, button406, button407, button408, button409, button410, button411, button412, button413, button414, button415, button416;
        private Button button417, button418, button419, button420, button421, button422, button423, button424, button425, button426, button427, button428, button429, button430, button431, button432;
        private Button button433, button434, button435, button436, button437, button438, button439, button440, button441, button442, button443, button444, button445, button446, button447, button448;
        private Button button449, button450, button451, button452, button453, button454, button455, button456, button457, button458, button459, button460, button461, button462, button463, button464;
        private Button button465, button466, button467, button468, button469, button470, button471, button472, button473, button474, button475, button476, button477, button478, button479, button480;
        private Button button481, button482, button483, button484, button485, button486, button487, button488, button489, button490, button491, button492, button493, button494, button495, button496;
        private Button button497, button498, button499, button500, button501, button502, button503, button504, button505, button506, button507, button508, button509, button510, button511, button512;
        private Button button513, button514, button515, button516, button517, button518, button519, button520, button521, button522, button523, button524, button525, button526, button527, button528;
        private Button button529, button530, button531, button532, button533, button534, button535, button536, button537, button538, button539, button540, button541, button542, button543, button544;
        private Button button545, button546, button547, button548, button549, button550, button551, button552, button553, button554, button555, button556, button557, button558, button559, button560;
        private Button button561, button562, button563, button564, button565, button566, button567, button568, button569, button570, button571, button572, button573, button574, button575, button576;
        private Button button577, button578, button579, button580, button581, button582, button583, button584, button585, button586, button587, button588, button589, button590, button591, button592;
        private Button button593, button594, button595, button596, button597, button598, button599, button600, button601, button602, button603, button604, button605, button606, button607, button608;
        private Button button609, button610, button611, button612, button613, button614, button615;
        private Button button627, button628, button629, button630, button631, button632, button633, button634, button635, button636, button637, button638, button639, button640;
        private Button button641, button642, button643, button644, button645, button646, button647, button648, button649, button650, button651, button652, button653, button654, button655, button656;
        private Button button657, button658, button659, button660, button661, button662, button663, button664, button665, button666, button667, button668, button669, button670, button671, button672;
        private Button button673, button674, button675, button676, button677, button678, button679, button680, button681, button682, button683, button684, button685, button686, button687, button688;
        private Button button689, button690, button691, button692, button693, button694, button695, button696, button697, button698, button699, button700, button701, button702, button703, button704;
        private Button button705, button706, button707, button708, button709, button710, button711, button712, button713, button714, button715, button716, button717, button718, button719, button720;
        private Button button721, button722, button723, button724, button725, button726, button727, button728, button729, button730, button731, button732, button733, button734, button735, button736;
        private Button button737, button738, button739, button740, button741, button742, button743, button744, button745, button746, button747, button748, button749, button750, button751, button752;
        private Button button753, button754, button755, button756, button757, button758, button759, button760, button761, button762, button763, button764, button765, button766, button767, button768;
        private Button button769, button770, button771, button772, button773, button774, button775, button776, button777, button778, button779, button780, button781, button782, button783, button784;
        private Button button785, button786, button787, button788, button789, button790, button791, button792, button793, button794, button795, button796, button797, button798, button799, button800;
        private Button button801, button802, button803, button804, button805, button806, button807, button808, button809, button810, button811, button812, button813, button814, button815, button816;
        private Button button817, button818, button819, button820, button821, button822, button823, button824, button825, button826, button827, button828, button829, button830, button831, button832;
        private Button button833, button834, button835, button836, button837, button838, button839, button840, button841, button842, button843, button844, button845, button846, button847, button848;
        private Button button849, button850, button851, button852, button853, button854, button855, button856, button857, button858, button859, button860, button861, button862, button863, button864;
        private Button button865, button866, button867, button868, button869, button870, button871, button872, button873, button874, button875, button876, button877, button878, button879, button880;
        private Button button881, button882, button883, button884, button885, button886, button887, button888, button889, button890, button891, button892, button893, button894, button895, button896;
        private Button button897, button898, button899, button900, button901, button902, button903, button904, button905, button906, button907, button908, button909, button910, button911, button912;
        private Button button913, button914, button915, button916, button917, button918, button919, button920, button921, button922, button923, button924, button925, button926, button927, button928;
        private Button button929, button930, button931, button932, button933, button934, button935, button936, button937, button938, button939, button940, button941, button942, button943, button944;
        private Button button945, button946, button947, button948, button949, button950, button951, button952, button953, button954, button955, button956, button957, button958, button959, button960;
        private Button button961, button962, button963, button964, button965, button966, button967;
        private Button button979, button980, button981, button982, button983, button984, button985, button986, button987, button988, button989, button990, button991, button992;
        private Button button993, button994, button995, button996, button997, button998, button999, button1000, button1001, button1002, button1003, button1004, button1005, button1006, button1007, button1008;
        private Button button1009, button1010, button1011, button1012, button1013, button1014, button1015, button1016, button1017, button1018, button1019, button1020, button1021, button1022, button1023, button1024;
        private Button button1025, button1026, button1027, button1028, button1029, button1030, button1031, button1032, button1033;
        private Button button1045, button1046, button1047, button1048, button1049, button1050, button1051, button1052, button1053, button1054, button1055, button1056;
        private Button button1057, button1058, button1059, button1060, button1061, button1062, button1063, button1064, button1065, button1066, button1067, button1068, button1069, button1070, button1071, button1072;
        private Button button1073, button1074, button1075, button1076, button1077, button1078, button1079, button1080, button1081, button1082, button1083, button1084, button1085, button1086, button1087, button1088;
        private Button button1089, button1090, button1091, button1092, button1093, button1094, button1095, button1096, button1097, button1098, button1099, button1100, button1101, button1102, button1103, button1104;
        private Button button1105, button1106, button1107, button1108, button1109, button1110, button1111, button1112, button1113, button1114, button1115, button1116, button1117, button1118, button1119, button1120;
        private Button button1121, button1122, button1123, button1124, button1125, button1126, button1127, button1128, button1129, button1130, button1131, button1132, button1133, button1134, button1135, button1136;
        private Button button1137, button1138, button1139, button1140, button1141, button1142, button1143, button1144, button1145, button1146, button1147, button1148, button1149, button1150, button1151, button1152;
        private Button button1153, button1154, button1155, button1156, button1157, button1158, button1159, button1160, button1161, button1162, button1163, button1164, button1165, button1166, button1167, button1168;
        private Button button1169, button1170, button1171, button1172, button1173, button1174, button1175, button1176, button1177, button1178, button1179, button1180, button1181, button1182, button1183, button1184;
        private Button button1185, button1186, button1187, button1188, button1189, button1190, button1191, button1192, button1193, button1194, button1195, button1196, button1197, button1198, button1199, button1200;
        private Button button1201, button1202, button1203, button1204, button1205, button1206, button1207, button1208, button1209, button1210, button1211, button1212, button1213, button1214, button1215, button1216;
        private Button button1217, button1218, button1219, button1220, button1221, button1222, button1223, button1224, button1225, button1226, button1227, button1228, button1229, button1230, button1231, button1232;
        private Button button1233, button1234, button1235, button1236, button1237, button1238, button1239, button1240, button1241, button1242, button1243, button1244, button1245, button1246, button1247, button1248;
        private Button button1249, button1250, button1251, button1252, button1253, button1254, button1255, button1256, button1257, button1258, button1259, button1260, button1261, button1262, button1263, button1264;
        /// <summary>
        /// With 160 buttons per layer, button1280 is the last field: i = 1279, layer 1279 / 160 =
        /// 7, row 159 / 16 = 9, column 15. That puts it in the bottom-right corner of the
        /// lower-right layer. A method named button1280_Click_1 would be found by the second
        /// handler lookup.
        /// </summary>
        private Button button1265, button1266, button1267, button1268, button1269, button1270, button1271, button1272, button1273, button1274, button1275, button1276, button1277, button1278, button1279, button1280;
        /// <summary>
        /// Created through Knopf, which sets text, position, size and the click handler and adds
        /// the control to the form.
        /// </summary>
        private Button btnzuruecksetzen;
        /// <summary>
        /// The three example buttons sit in a row at y = 500, 118 pixels apart (x = 120, 238, 356),
        /// each 110 wide.
        /// </summary>
        private Button btnbeispielfigur1;
        private Button btnbeispielfigur2;
        private Button btnbeispielfigur3;
        private Button btnoben;
        private Button btnunten;
        private Button btnlinks;
        private Button btnrechts;
        /// <summary>
        /// hoch and runter form the third column of the six direction buttons, at x = 656; oben and
        /// unten are at 500, and links and rechts at 578.
        /// </summary>
        private Button btnhoch;
        private Button btnrunter;
        /// <summary>
        /// Placed below the field counter at y = 504; InitializeComponent only positions it and
        /// sets no text.
        /// </summary>
        private Label lbltimer;
        /// <summary>
        /// Set as MainMenuStrip so the form treats it as its main menu; its Datei entry holds
        /// Öffnen, Speichern unter and Beenden.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem;
        private ToolStripMenuItem öffnenToolStripMenuItem;
        private ToolStripMenuItem speichernUnterToolStripMenuItem;
        /// <summary>
        /// Its Click goes to beendenToolStripMenuItem_Click, wired in InitializeComponent like the
        /// other two menu entries.
        /// </summary>
        private ToolStripMenuItem beendenToolStripMenuItem;

        /// <summary>
        /// One array per piece count. The constructor gives each one 1000 slots, so valid indexes
        /// run from 0 to 999.
        /// </summary>
        public EineLoesung2[] Loesung2;
        public EineLoesung3[] Loesung3;
        public EineLoesung4[] Loesung4;
        public EineLoesung5[] Loesung5;
        public EineLoesung7[] Loesung7;
        public EineLoesung8[] Loesung8;
        public EineLoesung9[] Loesung9;
        public EineLoesung10[] Loesung10;
        public EineLoesung11[] Loesung11;
        public EineLoesung12[] Loesung12;
        public EineLoesung14[] Loesung14;
        public EineLoesung15[] Loesung15;
        public EineLoesung16[] Loesung16;
        public EineLoesung17[] Loesung17;

        // Stoppuhr-Anzeige (timer1_Tick)
        public string seconds;
        public string minutes;
        public string hours;
        #endregion

        public Form1()
        {
            // Must run first, because feld_Click uses lbl_gesetzte_Felder and btnloesung, and the
            // field buttons it handles are all created there.
            InitializeComponent();

            // One flag per button, indexed by the zero-based value in each button's Tag, so button
            // N maps to Spielfeld[N - 1].
            Spielfeld = new bool[Welt.Buttonanzahl];
            // 216 entries match the largest count feld_Click treats as solvable;
            // ButtonnummernReverse gets one entry per button instead.
            Buttonnummern = new int[216];
            ButtonnummernReverse = new int[Welt.Buttonanzahl];

            // Die solve-Methoden speichern höchstens 1000 Lösungen.
            Loesung = new EineLoesung[1000];
            // Each array starts with all 1000 slots null; writing to index 1000 or above would
            // raise IndexOutOfRangeException.
            Loesung2 = new EineLoesung2[1000];
            Loesung3 = new EineLoesung3[1000];
            Loesung4 = new EineLoesung4[1000];
            Loesung5 = new EineLoesung5[1000];
            Loesung6 = new EineLoesung6[1000];
            Loesung7 = new EineLoesung7[1000];
            Loesung8 = new EineLoesung8[1000];
            Loesung9 = new EineLoesung9[1000];
            Loesung10 = new EineLoesung10[1000];
            Loesung11 = new EineLoesung11[1000];
            Loesung12 = new EineLoesung12[1000];
            Loesung13 = new EineLoesung13[1000];
            Loesung14 = new EineLoesung14[1000];
            Loesung15 = new EineLoesung15[1000];
            Loesung16 = new EineLoesung16[1000];
            Loesung17 = new EineLoesung17[1000];

            // feld_Click ignores clicks while this is false, so setting it here enables editing
            // the figure.
            LoesenIstFertig = true;
            // Runs last, after the controls and every array above exist.
            clear();
        }

        /// <summary>
        /// Each button N gets i = N - 1, a layer from i / (rows × columns), and a row and column
        /// from the remainder. With 10 rows and 16 columns per layer, N = 200 gives i = 199, layer
        /// 1, row 39 / 16 = 2 and column 7. It therefore sits at x = 12 + 330 + 140 = 482, y = 36 +
        /// 40 = 76. Layer 3 ends at x = 1322 and layer 7 at y = 446, inside the 1332 by 560 client
        /// area and above the control row at y = 466.
        /// </summary>
        private void InitializeComponent()
        {
            this.Text = "Pentakubus";
            this.ClientSize = new Size(1332, 560);

            this.menuStrip1 = new MenuStrip();
            this.dateiToolStripMenuItem = new ToolStripMenuItem("Datei");
            this.öffnenToolStripMenuItem = new ToolStripMenuItem("Öffnen");
            this.speichernUnterToolStripMenuItem = new ToolStripMenuItem("Speichern unter");
            this.beendenToolStripMenuItem = new ToolStripMenuItem("Beenden");
            this.öffnenToolStripMenuItem.Click += new EventHandler(this.öffnenToolStripMenuItem_Click);
            this.speichernUnterToolStripMenuItem.Click += new EventHandler(this.speichernUnterToolStripMenuItem_Click);
            this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click);
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.öffnenToolStripMenuItem, this.speichernUnterToolStripMenuItem, this.beendenToolStripMenuItem });
            this.menuStrip1.Items.Add(this.dateiToolStripMenuItem);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;

            // Die 8 Schichten zu je 10 Zeilen x 16 Spalten, 4 Schichten nebeneinander, 2 untereinander.
            // buttonN gehört zu Spielfeld[N - 1] (Nummer = y + (x - 1) * 16 + (z - 1) * 160).
            this.Felder = new Button[Welt.Buttonanzahl + 1];
            Font feldschrift = new Font(this.Font.FontFamily, 6.5f);
            for (int n = 1; n <= Welt.Buttonanzahl; n++)
            {
                int i = n - 1;
                int schicht = i / (Welt.Zeilenanzahl * Welt.Spaltenanzahl);
                int zeile = i % (Welt.Zeilenanzahl * Welt.Spaltenanzahl) / Welt.Spaltenanzahl;
                int spalte = i % Welt.Spaltenanzahl;
                Button feld = new Button();
                feld.Name = "button" + n;
                feld.Tag = i;
                feld.Size = new Size(20, 20);
                feld.Location = new Point(12 + (schicht % 4) * 330 + spalte * 20, 36 + (schicht / 4) * 210 + zeile * 20);
                feld.FlatStyle = FlatStyle.Flat;
                feld.Font = feldschrift;
                feld.Padding = Padding.Empty;
                feld.BackColor = Color.White;
                GetType().GetField(feld.Name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, feld);
                // Die eigene Methode buttonN_Click (button1280_Click_1), sonst der gemeinsame Umschalter.
                MethodInfo handler = GetType().GetMethod(feld.Name + "_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    ?? GetType().GetMethod(feld.Name + "_Click_1", BindingFlags.Instance | BindingFlags.NonPublic);
                feld.Click += handler != null ? (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, handler) : new EventHandler(this.feld_Click);
                this.Felder[n] = feld;
                this.Controls.Add(feld);
            }

            this.btnloesung = Knopf("START", 12, 466, 80, this.btnloesung_Click);
            this.btnZurueck = Knopf("<<", 100, 466, 40, this.btnZurueck_Click);
            this.btnVor = Knopf(">>", 146, 466, 40, this.btnVor_Click);
            this.btnzuruecksetzen = Knopf("zurücksetzen", 12, 500, 100, this.btnzuruecksetzen_Click);
            this.btnbeispielfigur1 = Knopf("Beispielfigur 1", 120, 500, 110, this.btnbeispielfigur1_Click);
            this.btnbeispielfigur2 = Knopf("Beispielfigur 2", 238, 500, 110, this.btnbeispielfigur2_Click);
            this.btnbeispielfigur3 = Knopf("Beispielfigur 3", 356, 500, 110, this.btnbeispielfigur3_Click);
            this.btnoben = Knopf("oben", 500, 466, 70, this.btnoben_Click);
            this.btnunten = Knopf("unten", 500, 500, 70, this.btnunten_Click);
            this.btnlinks = Knopf("links", 578, 466, 70, this.btnlinks_Click);
            this.btnrechts = Knopf("rechts", 578, 500, 70, this.btnrechts_Click);
            this.btnhoch = Knopf("hoch", 656, 466, 70, this.btnhoch_Click);
            this.btnrunter = Knopf("runter", 656, 500, 70, this.btnrunter_Click);

            Label beschriftung = new Label();
            beschriftung.Text = "Gesetzte Felder:";
            beschriftung.Location = new Point(760, 470);
            beschriftung.AutoSize = true;
            this.Controls.Add(beschriftung);
            this.lbl_gesetzte_Felder = new Label();
            this.lbl_gesetzte_Felder.Location = new Point(870, 470);
            this.lbl_gesetzte_Felder.AutoSize = true;
            this.Controls.Add(this.lbl_gesetzte_Felder);
            this.lblLoesungenGefunden = new Label();
            this.lblLoesungenGefunden.Location = new Point(200, 470);
            this.lblLoesungenGefunden.AutoSize = true;
            this.Controls.Add(this.lblLoesungenGefunden);
            this.lbltimer = new Label();
            this.lbltimer.Location = new Point(760, 504);
            this.lbltimer.AutoSize = true;
            this.Controls.Add(this.lbltimer);

            this.timer1 = new Timer();
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.Load += new EventHandler(this.Form1_Load);
        }

        /// <summary>
        /// Builds one button, hooks up the click handler, adds it to Controls and returns it so the
        /// caller can keep it in a field. Each call adds a new control, so two calls for one name
        /// make two buttons.
        /// </summary>
        private Button Knopf(string text, int x, int y, int breite, EventHandler klick)
        {
            Button knopf = new Button();
            knopf.Text = text;
            knopf.Location = new Point(x, y);
            // Only the width varies per call. The height is fixed at 28, so the rows at y = 466
            // and y = 500 leave 6 pixels between them.
            knopf.Size = new Size(breite, 28);
            knopf.Click += klick;
            // Without this the button would exist but never appear on the form.
            this.Controls.Add(knopf);
            return knopf;
        }

        /// <summary>
        /// Umschalter für die Felder ohne eigene buttonN_Click-Methode; macht dasselbe wie diese.
        /// </summary>
        private void feld_Click(object sender, EventArgs e)
        {
            // While LoesenIstFertig is false the click is ignored entirely, so neither the board
            // nor the count changes.
            if (LoesenIstFertig == true)
            {
                clear2();
                // The cast assumes sender is a Button; InitializeComponent attaches this handler
                // to field buttons.
                Button feld = (Button)sender;
                // White means unset. A white field becomes set and turns DarkGray; any other color
                // counts as set and goes back to White, with the count reduced.
                bool gesetzt = feld.BackColor == Color.White;
                feld.BackColor = gesetzt ? Color.DarkGray : Color.White;
                // The count moves by one with each toggle, so it tracks the DarkGray fields only
                // while every change to a field goes through a toggle like this.
                AnzahlGesetzterFelder += gesetzt ? 1 : -1;
                // Tag holds N - 1 from InitializeComponent, so button1 updates Spielfeld[0].
                Spielfeld[(int)feld.Tag] = gesetzt;
                // The label shows the new count right away, before the color check.
                lbl_gesetzte_Felder.Text = AnzahlGesetzterFelder.ToString();
                // Solvable means a multiple of 12 from 24 to 216, matching the EineLoesung
                // classes. So 36 is green (3 pieces) and 216 is green, while 30, 12 and 228 are
                // red.
                bool loesbar = AnzahlGesetzterFelder % 12 == 0 && AnzahlGesetzterFelder >= 24 && AnzahlGesetzterFelder <= 216;
                lbl_gesetzte_Felder.ForeColor = loesbar ? Color.Green : Color.DarkRed;
                // START gets the same color as the counter, so its color shows whether the current
                // count passes the test above.
                btnloesung.BackColor = loesbar ? Color.Green : Color.DarkRed;
            }
        }
    }
}
