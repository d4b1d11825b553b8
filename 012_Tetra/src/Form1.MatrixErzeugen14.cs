/*
 * Builds a 0/1 matrix of candidate stone placements for one entry of bin. A fixed catalogue of 286
 * stones is narrowed twice: first by the radioButtondoppelseitig choice, then by fifteen on/off
 * positions in bin[binzaehler]. Each surviving stone is then tried at Welt.Buttonanzahl successive
 * positions, calling move() between tries. Every position that passes IstImSpielfeld and
 * SteinIstInFigur becomes one row of the shared field Matrix. That row has a 1 in a column found
 * through sortId from the stone's Id, and a 1 in each of six columns found through
 * ButtonnummernReverse from ButtonW1 to ButtonW6. Matrix and AnzahlZeilen are reset on every call,
 * so rows from an earlier call do not survive.
 */
using System;
using System.Windows.Forms;

namespace Tetra
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// binzaehler is used only as an index into bin, and the entry found there decides which
        /// stone groups take part. Nothing is returned: the result is left in Matrix and
        /// AnzahlZeilen. Rows 0 to AnzahlZeilen-1 hold the placements and every later row stays all
        /// zero. An index that bin cannot resolve raises an exception at the first group test,
        /// before any row is written.
        /// </summary>
        public void MatrixErzeugen14(int binzaehler)
        {
           
            // Called before the stones are built and before the placement loop. That loop indexes
            // ButtonnummernReverse with ButtonW1 to ButtonW6 minus one, so this call must come
            // first.
            ButtonnummernUmrechnen14();
            //Parameter: (x1, y1, x2, y2, x3, y3, ............, x6, y6)
            //Die erste Koordinatengruppe definiert die "Hauptecke"
            Stein ein_h1_ecke = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            // Every Stein call passes thirteen integers: a leading value, then twelve values that
            // the comment above reads as six coordinate pairs. Read that way, this stone is (2,1),
            // (2,2), (2,3), (2,4), (2,5), (2,6). The first member stays 2 and the second runs 1 to
            // 6, whereas the stone above keeps the first member at 1.
            Stein ein_h1_gerade = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);
            // The leading value changes from 1 to 2 here. The leading values run from 1 to 15 in
            // ascending blocks, the same range that the Id tests below compare against. Leading
            // value 1 has only two stones, and this block for 2 has twenty-four. The pairs here
            // are (1,1), (1,2), (1,3), (1,6), (2,1), (2,6).
            Stein ein_w3_verh = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
            Stein ein_w1_haken = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein ein_w2_links = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein ein_w2_rechts = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein ein_w_2 = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein ein_w1_links = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            // Second members are not limited to 6: this stone ends with (3,7) and (3,12), so the
            // second member can jump within a stone.
            Stein ein_tetris = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein ein_doppelhaken = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein ein_w2 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein ein_lang11 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein ein_lang = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein ein_w1 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein aus_h1_haken = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein aus_w3_links = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein aus_w3_rechts = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein aus_h1_verh = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein aus_w2_rechts = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein aus_w_2 = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein aus_tetris = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein aus_w1 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein aus_doppelhaken = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein aus_lang11 = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein aus_lang = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein aus_w2_links = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);
            // Leading value 3 starts a block of twenty-four stones. Blocks 2 to 7 are all this
            // size.
            Stein ein_h2 = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein ein_quer_haken = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein ein_quer_verh = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein ein_h2_links = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein ein_hakenm_rechts = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein ein_w_2_ = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein ein_h2_rechts = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein ein_tetrisk = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein ein_w1_rechts = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein ein_w2_ = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein ein_hakenl = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein ein_hakenl_ = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein aus_h2_verh = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein aus_w1_verh = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein aus_quer_links = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein aus_w3 = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein aus_h2_h_rechts = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein aus_w2 = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein aus_tetris_ = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein aus_w3_verh = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein aus_h2_l_rechts = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein aus_w1_haken = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein aus_w1_haken_ = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein aus_h2_links = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);
            // Leading value 4, twenty-four stones. As in the blocks before it, names beginning
            // ein_ come first and names beginning aus_ follow.
            Stein ein_l_haken = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein ein_l_l = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein ein_l_links = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein ein_l_rechts = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein ein_l_verh = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein ein_l_  = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein ein_hakenl_l = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein ein_h1_lverh = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein ein_hakenl_h = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein ein_hakenr_rechts = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein ein_hakenr_links = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein ein_hakenr_h = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein aus_lverh_rechts = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein aus_l_rechts = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein aus_l_links = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein aus_l_links_verh = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein aus_lverh = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein aus_lverh_links = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein aus_hakenl_l = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein aus_h1_lverh = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein aus_hakenr_links = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein aus_hakenr_verh = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein aus_hakenr_rechts = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein aus_hakenr_h = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);
            // Leading value 5, twenty-four stones.
            Stein ein_z = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein ein_z_rechts = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein ein_adlerm = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein ein_z_h = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein ein_z_links = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein ein_adler = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein ein_z_ = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein ein_z_r_rechts = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein ein_l_r_rechts = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein ein_z_links_l = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein ein_hakenl_l_links = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein ein_hr_links = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            Stein aus_z_links = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein aus_z_rechts = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein aus_z = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein aus_hakenr_verl = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein aus_z_l = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein aus_l_r_links = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein aus_z_rechts_l = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein aus_h1_rechts_lverh = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein aus_hakenl_h_rechts = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein aus_hakenl_h_links = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein aus_hakenl_verh = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein aus_hakenl_l_verh = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            // Leading value 6, twenty-four stones.
            Stein ein_wz2_rechts = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein ein_quer_haken_ = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein ein_quer_verh_ = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein ein_quer_links = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein ein_wzv2_links = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein ein_wzv2_rechts = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein ein_lverh_rechts = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein ein_lverh_links = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein ein_l_r_h = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein ein_l_h_links = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein ein_hakenl_h_r = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein ein_l_rechts_h = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein aus_wz2 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein aus_quer_haken = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein aus_w2_quer_rechts = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein aus_w2_quer = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein aus_wz2_rechts = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein aus_wzv2_rechts = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein aus_z_quer_verh = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein aus_l_quer_r_rechts = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein aus_hr = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein aus_l_quer_rechts = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein aus_l_quer_r = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein aus_hakenl_h_r = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);
            // Leading value 7, twenty-four stones.
            Stein ein_wz = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein ein_wz_links = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein ein_z_h_rechts = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein ein_w2z_rechts = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein ein_wzv = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein ein_z_r = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein ein_z_links_ = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein ein_z_rechts_ = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein ein_z_v = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein ein_w2_rechts_ = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein ein_z_hakenr_rechts = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein ein_z_hakenr_links = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            // This stone has leading value 7 and appears in the two-sided list only, not in the
            // shorter list.
            Stein ein_w2zv_links = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein aus_lverh_l_links = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein aus_wz = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein aus_wz_r = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein aus_wz_rechts = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein aus_wzv_links = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein aus_v_verh2 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein aus_z_rechts_l_verh = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein aus_v_verh = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein aus_v = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein aus_hakenr_verh_haken = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein aus_hakenr_h_haken = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);
            // Leading value 8 has only twelve stones, all with names beginning ein_.
            Stein ein_wz_l = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein ein_wz_rechts = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein ein_wz_v = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein ein_wz_l_rechts = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein ein_w2z_l = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein ein_l_haken_l = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein ein_z_v_rechts = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein ein_lverh_r = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein ein_z_verh_links = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein ein_hakenl_h_l = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein ein_v_verh = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein ein_verh_l = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);
            // Leading value 9 returns to a block of twenty-four stones.
            Stein ein_w1_r = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein ein_w1_quer_rechts = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein ein_wz_h = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein ein_w1_r_rechts = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein ein_wz_r_rechts = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein ein_w1_l = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein ein_w2_l_rechts = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein ein_l_rechts_ = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein ein_l_rechts_l = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein ein_l_l_rechts = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein ein_l_l_rechts_l = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein ein_l_w1_hakenl = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein aus_w1_haken_l = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein aus_wz_r_ = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein aus_wz_rechts_ = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein aus_w1_r = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein aus_wz_h = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein aus_wz_l_rechts = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein aus_l_w2_rechts = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein aus_l_rechts_ = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein aus_l_w1_hakenl = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein aus_l_lv_rechts = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein aus_l_rechts_lv = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein aus_l_hl_rechts_l = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);
            // Leading value 10 is the smallest block after the first: eight stones. Only the first
            // four of them are in the shorter list.
            Stein ein_w1_wz = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein ein_w1_quer_r = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein ein_l_hl_rechts = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein ein_l_hl_rechts_l = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein ein_w1_wz_west = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein ein_w1_wz_west_ = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein ein_l_w1_rechts_h = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein ein_l_w1_rechts_h_ = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            // Leading value 11, twelve stones. All of them appear in both lists, including those
            // named aus_.
            Stein aus_w1_wz = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein aus_l_w1_hl_rechts = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            // Second members reach 16 and 17 here. Across all declarations the first member of a
            // pair stays between 1 and 4, and the second stays between 1 and 18.
            Stein aus_w1_hl_rechts = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein ein_w1_wz_wh = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein ein_w1_wz_wh_ = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein ein_l_hl_w1_wz_wh = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein aus_l_hl_lv_links = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            // One of the few stones whose pairs reach first member 4, here as (4,1) and (4,2).
            Stein aus_l_hl_w1_hl_links = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein aus_w1_wz_hh_links = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein aus_w1_wz_hh_links_ = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein aus_l_hl_lv_w1_wz_hh_links = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein aus_l_hl_w1_hl_rechts = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            // Leading value 12, twenty-four stones. The shorter list keeps the first twelve, those
            // named aus_, and leaves out the twelve named ein_ that follow.
            Stein aus_l_hl_w1_wz_hh = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein aus_w1_quer_r = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein aus_w1_wz_w = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein aus_w1_wz_hh = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein aus_l_hl_w1_wz_w_h = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein aus_l_hl_w1_wz_hh_hl = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein aus_l_w1_hl_rechts_ = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein aus_w1_quer_r_ = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein aus_w2_rechts_w = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein aus_w1_quer_rechts = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein aus_l_hl_lv_hh_links_hl = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein aus_hl_hh_links_w1 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein ein_w1_wz_hh_w = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein ein_lverh_w1_hh_wz = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein ein_lverh_w1_hh_wz_ = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein ein_l_lverh_w1_hh_wz = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein ein_l_hl_w1_wz_hh_w = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein ein_l_hl_w1_wz_hh_w_ = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein ein_l_hl_lv_hh_w = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein ein_l_hl_lv_w1_hl_rechts_hl = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein ein_l_hl_lv_rechts_w1 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein ein_l_hl_lvrechts_w1_quer_r_ = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein ein_l_hl_w1_hl_rechts_w1 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein ein_l_hl_lv_rechts_hl_wz_rechts = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            // Leading value 13, twenty-four stones. The shorter list keeps the first twelve.
            Stein ein_w1quer_hh_w = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein ein_w1quer_l_wz = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein ein_l_hl_hh_lh = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein ein_l_w2_rechts = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein ein_l_hl_hh_w1_wz = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein ein_l_l_hl_hh_lv_verh = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein ein_l_hh_lv_w1_hl_r_hl = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein ein_l_hl_hh_lv_hl_w_rechts = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein ein_l_hl_hh_w1_rechts = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein ein_l_hl_lv_rechts_w1_ = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein ein_l_hh_lh = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein ein_l_hl_hh_w1_l_w2quer_rechts = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein ein_w2quer_hh = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein ein_l_hl_hh_lh_ = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein ein_wz_h_rechts = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein ein_l_hl_hh_w1quer_l = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein ein_l_hl_hh_w1_hw_links = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein ein_l_hl_lv_w1_l_wz_rechts_hl = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein ein_l_hl_lv_hh_w1_wz_w = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein ein_l_hl_lverh_w1 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein ein_l_hl_hh_wz_rechts_hl = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein ein_l_hl_hh_w1_wz_w_w1_rechts = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein ein_l_hl_l_hh_w1_wz = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein ein_l_hl_lv_hh_w1_hl_rechts = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);
            // Leading value 14, twenty-four stones. Names beginning aus_ and ein_ alternate at the
            // start of this block, and the shorter list keeps the first twelve.
            Stein aus_lverh_hh = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein ein_wz_quer = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein aus_lverh_w = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein ein_l_hl_hh_lh_l = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein aus_lverh_w_rechts = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein ein_wz_quer_l = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein ein_l_hl_hh_lh_l_rechts = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein ein_w2_hh = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein ein_lverh_hh_w = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein ein_l_hl_hh_lh_w_rechts = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein ein_l_hl_llv_l_hh_lh_quer = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein ein_l_hl_l_hh_w1_w1_hl_rechts = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            Stein ein_l_hl_hh_lh_l_h_rechts = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein ein_l_hl_hh_lh_rechts_h_l = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein aus_l_hl_w1_hl_links_ = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein ein_l_hl_w1_w1_hl_rechts = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein ein_l_hl_hh_lh_h_quer = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein ein_l_hl_hh_lh_l_quer = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein ein_l_hl_hh_lh_quer = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein ein_l_hl_hh_lh_w_quer = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein ein_l_hl_hh_lh_quer_h = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein ein_l_hl_hh_lh_quer_h_ = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein ein_l_hl_hh_lh_quer_w = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein ein_l_hl_hh_lh_quer_w_ = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);
            // Leading value 15, twelve stones. All of them are in both lists.
            Stein aus_l_hl_lverh_w1_hh_wz_w_hl = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein aus_wz_h_ = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein ein_l_hl_hh_lh_wz_w1 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein ein_l_hl_hh_lh_quer_w_quer = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein aus_lverh_hh_ = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein ein_l_hl_hh_lh_h_w1 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein ein_l_hl_hh_lh_quer_w_rechts = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein ein_l_hl_hh_lh_w = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein ein_l_hl_hh_lh_quer_h_w1 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein ein_l_hl_hh_lh_h_ = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein ein_l_hl_hh_lh_h_quer_h = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            // This is the last of the 286 declarations. The 1000 slots of StaprelsteinArray exceed
            // this total, so every copy fits even with all fifteen groups on and the two-sided
            // list chosen.
            Stein ein_l_hl_hh_lh_wz_w_w1 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);

            // Set to one of two fixed lists depending on the radio button. Everything after this
            // reads only this array, so a stone missing from the chosen list never reaches Matrix.
            Stein[] DoppelseitigeSteine;
            // The button is read once per call. Changing it affects the next call, not rows
            // already in Matrix.
            if (radioButtondoppelseitig.Checked)
            {
                // The two-sided list follows the declaration order. Within each group, the copies
                // and the rows made from them therefore come out in this order.
                DoppelseitigeSteine = new Stein[] {ein_h1_ecke,ein_h1_gerade,ein_w3_verh,ein_w1_haken,ein_w2_links,ein_w2_rechts,ein_w_2,ein_w1_links,ein_tetris,ein_doppelhaken,ein_w2,ein_lang11,ein_lang,ein_w1,aus_h1_haken,aus_w3_links,aus_w3_rechts,aus_h1_verh,aus_w2_rechts,aus_w_2,aus_tetris,aus_w1,aus_doppelhaken,aus_lang11,aus_lang,aus_w2_links,ein_h2,ein_quer_haken,ein_quer_verh,ein_h2_links,ein_hakenm_rechts,ein_w_2_,ein_h2_rechts,ein_tetrisk,ein_w1_rechts,ein_w2_,ein_hakenl,ein_hakenl_,aus_h2_verh,aus_w1_verh,aus_quer_links,aus_w3,aus_h2_h_rechts,aus_w2,aus_tetris_,aus_w3_verh,aus_h2_l_rechts,aus_w1_haken,aus_w1_haken_,aus_h2_links,ein_l_haken,ein_l_l,ein_l_links,ein_l_rechts,ein_l_verh,ein_l_,ein_hakenl_l,ein_h1_lverh,ein_hakenl_h,ein_hakenr_rechts,ein_hakenr_links,ein_hakenr_h,aus_lverh_rechts,aus_l_rechts,aus_l_links,aus_l_links_verh,aus_lverh,aus_lverh_links,aus_hakenl_l,aus_h1_lverh,aus_hakenr_links,aus_hakenr_verh,aus_hakenr_rechts,aus_hakenr_h,ein_z,ein_z_rechts,ein_adlerm,ein_z_h,ein_z_links,ein_adler,ein_z_,ein_z_r_rechts,ein_l_r_rechts,ein_z_links_l,ein_hakenl_l_links,ein_hr_links,aus_z_links,aus_z_rechts,aus_z,aus_hakenr_verl,aus_z_l,aus_l_r_links,aus_z_rechts_l,aus_h1_rechts_lverh,aus_hakenl_h_rechts,aus_hakenl_h_links,aus_hakenl_verh,aus_hakenl_l_verh,ein_wz2_rechts,ein_quer_haken_,ein_quer_verh_,ein_quer_links,ein_wzv2_links,ein_wzv2_rechts,ein_lverh_rechts,ein_lverh_links,ein_l_r_h,ein_l_h_links,ein_hakenl_h_r,ein_l_rechts_h,aus_wz2,aus_quer_haken,aus_w2_quer_rechts,aus_w2_quer,aus_wz2_rechts,aus_wzv2_rechts,aus_z_quer_verh,aus_l_quer_r_rechts,aus_hr,aus_l_quer_rechts,aus_l_quer_r,aus_hakenl_h_r,ein_wz,ein_wz_links,ein_z_h_rechts,ein_w2z_rechts,ein_wzv,ein_z_r,ein_z_links_,ein_z_rechts_,ein_z_v,ein_w2_rechts_,ein_z_hakenr_rechts,ein_z_hakenr_links,ein_w2zv_links,aus_lverh_l_links,aus_wz,aus_wz_r,aus_wz_rechts,aus_wzv_links,aus_v_verh2,aus_z_rechts_l_verh,aus_v_verh,aus_v,aus_hakenr_verh_haken,aus_hakenr_h_haken,ein_wz_l,ein_wz_rechts,ein_wz_v,ein_wz_l_rechts,ein_w2z_l,ein_l_haken_l,ein_z_v_rechts,ein_lverh_r,ein_z_verh_links,ein_hakenl_h_l,ein_v_verh,ein_verh_l,ein_w1_r,ein_w1_quer_rechts,ein_wz_h,ein_w1_r_rechts,ein_wz_r_rechts,ein_w1_l,ein_w2_l_rechts,ein_l_rechts_,ein_l_rechts_l,ein_l_l_rechts,ein_l_l_rechts_l,ein_l_w1_hakenl,aus_w1_haken_l,aus_wz_r_,aus_wz_rechts_,aus_w1_r,aus_wz_h,aus_wz_l_rechts,aus_l_w2_rechts,aus_l_rechts_,aus_l_w1_hakenl,aus_l_lv_rechts,aus_l_rechts_lv,aus_l_hl_rechts_l,ein_w1_wz,ein_w1_quer_r,ein_l_hl_rechts,ein_l_hl_rechts_l,ein_w1_wz_west,ein_w1_wz_west_,ein_l_w1_rechts_h,ein_l_w1_rechts_h_,aus_w1_wz,aus_l_w1_hl_rechts,aus_w1_hl_rechts,ein_w1_wz_wh,ein_w1_wz_wh_,ein_l_hl_w1_wz_wh,aus_l_hl_lv_links,aus_l_hl_w1_hl_links,aus_w1_wz_hh_links,aus_w1_wz_hh_links_,aus_l_hl_lv_w1_wz_hh_links,aus_l_hl_w1_hl_rechts,aus_l_hl_w1_wz_hh,aus_w1_quer_r,aus_w1_wz_w,aus_w1_wz_hh,aus_l_hl_w1_wz_w_h,aus_l_hl_w1_wz_hh_hl,aus_l_w1_hl_rechts_,aus_w1_quer_r_,aus_w2_rechts_w,aus_w1_quer_rechts,aus_l_hl_lv_hh_links_hl,aus_hl_hh_links_w1,ein_w1_wz_hh_w,ein_lverh_w1_hh_wz,ein_lverh_w1_hh_wz_,ein_l_lverh_w1_hh_wz,ein_l_hl_w1_wz_hh_w,ein_l_hl_w1_wz_hh_w_,ein_l_hl_lv_hh_w,ein_l_hl_lv_w1_hl_rechts_hl,ein_l_hl_lv_rechts_w1,ein_l_hl_lvrechts_w1_quer_r_,ein_l_hl_w1_hl_rechts_w1,ein_l_hl_lv_rechts_hl_wz_rechts,ein_w1quer_hh_w,ein_w1quer_l_wz,ein_l_hl_hh_lh,ein_l_w2_rechts,ein_l_hl_hh_w1_wz,ein_l_l_hl_hh_lv_verh,ein_l_hh_lv_w1_hl_r_hl,ein_l_hl_hh_lv_hl_w_rechts,ein_l_hl_hh_w1_rechts,ein_l_hl_lv_rechts_w1_,ein_l_hh_lh,ein_l_hl_hh_w1_l_w2quer_rechts,ein_w2quer_hh,ein_l_hl_hh_lh_,ein_wz_h_rechts,ein_l_hl_hh_w1quer_l,ein_l_hl_hh_w1_hw_links,ein_l_hl_lv_w1_l_wz_rechts_hl,ein_l_hl_lv_hh_w1_wz_w,ein_l_hl_lverh_w1,ein_l_hl_hh_wz_rechts_hl,ein_l_hl_hh_w1_wz_w_w1_rechts,ein_l_hl_l_hh_w1_wz,ein_l_hl_lv_hh_w1_hl_rechts,aus_lverh_hh,ein_wz_quer,aus_lverh_w,ein_l_hl_hh_lh_l,aus_lverh_w_rechts,ein_wz_quer_l,ein_l_hl_hh_lh_l_rechts,ein_w2_hh,ein_lverh_hh_w,ein_l_hl_hh_lh_w_rechts,ein_l_hl_llv_l_hh_lh_quer,ein_l_hl_l_hh_w1_w1_hl_rechts,ein_l_hl_hh_lh_l_h_rechts,ein_l_hl_hh_lh_rechts_h_l,aus_l_hl_w1_hl_links_,ein_l_hl_w1_w1_hl_rechts,ein_l_hl_hh_lh_h_quer,ein_l_hl_hh_lh_l_quer,ein_l_hl_hh_lh_quer,ein_l_hl_hh_lh_w_quer,ein_l_hl_hh_lh_quer_h,ein_l_hl_hh_lh_quer_h_,ein_l_hl_hh_lh_quer_w,ein_l_hl_hh_lh_quer_w_,aus_l_hl_lverh_w1_hh_wz_w_hl,aus_wz_h_,ein_l_hl_hh_lh_wz_w1,ein_l_hl_hh_lh_quer_w_quer,aus_lverh_hh_,ein_l_hl_hh_lh_h_w1,ein_l_hl_hh_lh_quer_w_rechts,ein_l_hl_hh_lh_w,ein_l_hl_hh_lh_quer_h_w1,ein_l_hl_hh_lh_h_,ein_l_hl_hh_lh_h_quer_h,ein_l_hl_hh_lh_wz_w_w1};
            }
            else
            {
                // A shorter selection from the same variables, kept in the same relative order.
                // For leading values 2 to 9 it drops every name beginning aus_, and ein_w2zv_links
                // is dropped as well. From leading value 11 onward it keeps several names
                // beginning aus_. With this list the same bin entry gives fewer copies and usually
                // fewer rows.
                DoppelseitigeSteine = new Stein[] {ein_h1_ecke,ein_h1_gerade,ein_w3_verh,ein_w1_haken,ein_w2_links,ein_w2_rechts,ein_w_2,ein_w1_links,ein_tetris,ein_doppelhaken,ein_w2,ein_lang11,ein_lang,ein_w1,ein_h2,ein_quer_haken,ein_quer_verh,ein_h2_links,ein_hakenm_rechts,ein_w_2_,ein_h2_rechts,ein_tetrisk,ein_w1_rechts,ein_w2_,ein_hakenl,ein_hakenl_,ein_l_haken,ein_l_l,ein_l_links,ein_l_rechts,ein_l_verh,ein_l_,ein_hakenl_l,ein_h1_lverh,ein_hakenl_h,ein_hakenr_rechts,ein_hakenr_links,ein_hakenr_h,ein_z,ein_z_rechts,ein_adlerm,ein_z_h,ein_z_links,ein_adler,ein_z_,ein_z_r_rechts,ein_l_r_rechts,ein_z_links_l,ein_hakenl_l_links,ein_hr_links,ein_wz2_rechts,ein_quer_haken_,ein_quer_verh_,ein_quer_links,ein_wzv2_links,ein_wzv2_rechts,ein_lverh_rechts,ein_lverh_links,ein_l_r_h,ein_l_h_links,ein_hakenl_h_r,ein_l_rechts_h,ein_wz,ein_wz_links,ein_z_h_rechts,ein_w2z_rechts,ein_wzv,ein_z_r,ein_z_links_,ein_z_rechts_,ein_z_v,ein_w2_rechts_,ein_z_hakenr_rechts,ein_z_hakenr_links,ein_wz_l,ein_wz_rechts,ein_wz_v,ein_wz_l_rechts,ein_w2z_l,ein_l_haken_l,ein_z_v_rechts,ein_lverh_r,ein_z_verh_links,ein_hakenl_h_l,ein_v_verh,ein_verh_l,ein_w1_r,ein_w1_quer_rechts,ein_wz_h,ein_w1_r_rechts,ein_wz_r_rechts,ein_w1_l,ein_w2_l_rechts,ein_l_rechts_,ein_l_rechts_l,ein_l_l_rechts,ein_l_l_rechts_l,ein_l_w1_hakenl,ein_w1_wz,ein_w1_quer_r,ein_l_hl_rechts,ein_l_hl_rechts_l,aus_w1_wz,aus_l_w1_hl_rechts,aus_w1_hl_rechts,ein_w1_wz_wh,ein_w1_wz_wh_,ein_l_hl_w1_wz_wh,aus_l_hl_lv_links,aus_l_hl_w1_hl_links,aus_w1_wz_hh_links,aus_w1_wz_hh_links_,aus_l_hl_lv_w1_wz_hh_links,aus_l_hl_w1_hl_rechts,aus_l_hl_w1_wz_hh,aus_w1_quer_r,aus_w1_wz_w,aus_w1_wz_hh,aus_l_hl_w1_wz_w_h,aus_l_hl_w1_wz_hh_hl,aus_l_w1_hl_rechts_,aus_w1_quer_r_,aus_w2_rechts_w,aus_w1_quer_rechts,aus_l_hl_lv_hh_links_hl,aus_hl_hh_links_w1,ein_w1quer_hh_w,ein_w1quer_l_wz,ein_l_hl_hh_lh,ein_l_w2_rechts,ein_l_hl_hh_w1_wz,ein_l_l_hl_hh_lv_verh,ein_l_hh_lv_w1_hl_r_hl,ein_l_hl_hh_lv_hl_w_rechts,ein_l_hl_hh_w1_rechts,ein_l_hl_lv_rechts_w1_,ein_l_hh_lh,ein_l_hl_hh_w1_l_w2quer_rechts,aus_lverh_hh,ein_wz_quer,aus_lverh_w,ein_l_hl_hh_lh_l,aus_lverh_w_rechts,ein_wz_quer_l,ein_l_hl_hh_lh_l_rechts,ein_w2_hh,ein_lverh_hh_w,ein_l_hl_hh_lh_w_rechts,ein_l_hl_llv_l_hh_lh_quer,ein_l_hl_l_hh_w1_w1_hl_rechts,aus_l_hl_lverh_w1_hh_wz_w_hl,aus_wz_h_,ein_l_hl_hh_lh_wz_w1,ein_l_hl_hh_lh_quer_w_quer,aus_lverh_hh_,ein_l_hl_hh_lh_h_w1,ein_l_hl_hh_lh_quer_w_rechts,ein_l_hl_hh_lh_w,ein_l_hl_hh_lh_quer_h_w1,ein_l_hl_hh_lh_h_,ein_l_hl_hh_lh_h_quer_h,ein_l_hl_hh_lh_wz_w_w1};
            }
            // AnzahlZeilen is both the next free row and, when the method returns, the number of
            // rows written.
            AnzahlZeilen = 0;
            // A new array replaces the previous Matrix, so every cell starts at 0 and only cells
            // set below become 1. It has 50000 rows and 2 * 49 = 98 columns. Column indices
            // computed below must lie in 0 to 97, and the accepted placements must number at most
            // 50000.
            Matrix = new int[50000, 2 * 49];
            // Holds the copies of the selected stones, in the order they are picked. Only the
            // first Staprelsteinindex slots are filled; the rest stay null and the placement loop
            // never reaches them.
            Stein[] StaprelsteinArray = new Stein[1000];
            // Counts the selected stones and is also the next free slot in StaprelsteinArray.
            int Staprelsteinindex = 0;
            //Staprelsteine werden zusammengesucht (steuerung durch Binäreingabe des Users)

            if (System.Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)
            {
                // Position 0 of the bin entry switches on the stones with Id 1, and position k
                // switches on Id k+1 in general. Each value is turned into text and then into an
                // integer. Only a result of exactly 1 enables the group; any other number skips
                // it, and text that does not parse makes Convert.ToInt32 throw a FormatException.
                // For example, an entry beginning 011 enables Ids 2 and 3 and skips Id 1.
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    // The whole list is scanned for each enabled group. The fifteen tests compare
                    // Id with different values, so a given list entry can match at most one of
                    // them.
                    if (DoppelseitigeSteine[ii].Id == 1)
                    {

                        // The slot receives what copy() returns. The placement loop later calls
                        // move() on these slot entries, not on the variables declared above.
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        // Advanced only on a match. For example, three Id-1 stones fill slots 0 to
                        // 2, and the first stone of the next enabled group lands in slot 3.
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 1 maps to Id 2. Groups are appended in ascending Id because the tests run
            // in this fixed order.
            if (System.Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    // Matching is by Id alone, so which list was chosen above decides how many
                    // stones this test finds.
                    if (DoppelseitigeSteine[ii].Id == 2)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 2 maps to Id 3. With an entry beginning 011, this test and the one before
            // it both pass, and every Id-2 copy precedes every Id-3 copy in StaprelsteinArray.
            if (System.Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 3)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 3 maps to Id 4.
            if (System.Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 4)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 4 maps to Id 5.
            if (System.Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 5)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 5 maps to Id 6.
            if (System.Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 6)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 6 maps to Id 7. In the two-sided list this group yields twenty-four copies;
            // in the shorter list it yields fewer.
            if (System.Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 7)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 7 maps to Id 8.
            if (System.Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 8)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 8 maps to Id 9.
            if (System.Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 9)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 9 maps to Id 10. In the shorter list this group yields four copies.
            if (System.Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 10)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 10 maps to Id 11.
            if (System.Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 11)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 11 maps to Id 12.
            if (System.Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 12)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 12 maps to Id 13.
            if (System.Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 13)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 13 maps to Id 14.
            if (System.Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 14)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }
            // Position 14 is the last one read, so only the first fifteen positions of the entry
            // matter. An entry shorter than fifteen raises an exception at the first missing
            // position. If every position is 0, nothing is copied, the loop below does no work,
            // and AnzahlZeilen stays 0.
            if (System.Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
            {
                for (int ii = 0; ii < DoppelseitigeSteine.Length; ii++)
                {
                    if (DoppelseitigeSteine[ii].Id == 15)
                    {
                        StaprelsteinArray[Staprelsteinindex] = DoppelseitigeSteine[ii].copy();
                        Staprelsteinindex++;
                    }
                }
            }

            // Each selected copy is tried in turn, so rows are ordered by Id, then by list order,
            // then by move step.
            for (int ii = 0; ii < Staprelsteinindex; ii++)
            {
                // zaehler_ is only a pass counter: each copy is tested Welt.Buttonanzahl times,
                // and move() changes it between tests. If Welt.Buttonanzahl is 0 or less, no copy
                // is tested and no row is written.
                for (int zaehler_ = 1; zaehler_ <= Welt.Buttonanzahl; zaehler_++)
                {
                    // The && short-circuits, so SteinIstInFigur is called only when IstImSpielfeld
                    // returns true. A position failing either check adds no row, but the copy is
                    // still moved below.
                    if (StaprelsteinArray[ii].IstImSpielfeld() && SteinIstInFigur(StaprelsteinArray[ii]))  
                    {
                        // Sets the group column. Id 1 reads sortId[0], and the stored value minus
                        // one is the column, so a sortId entry of 1 gives column 0.
                        Matrix[AnzahlZeilen, sortId[StaprelsteinArray[ii].Id - 1]-1] = 1;
                        // Each cell column is the ButtonnummernReverse value plus 14. For example,
                        // if ButtonW1 is 7 and ButtonnummernReverse[6] is 3, column 17 is set.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StaprelsteinArray[ii].ButtonW1 - 1] + 14] = 1;
                        // The same lookup and offset apply to ButtonW2 through ButtonW6. Together
                        // with the group column, a row has up to seven ones.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StaprelsteinArray[ii].ButtonW2 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StaprelsteinArray[ii].ButtonW3 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StaprelsteinArray[ii].ButtonW4 - 1] + 14] = 1;
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StaprelsteinArray[ii].ButtonW5 - 1] + 14] = 1;
                        // If two cells map to the same column, the later write sets a 1 that is
                        // already there, so that row ends with fewer than seven ones.
                        Matrix[AnzahlZeilen, ButtonnummernReverse[StaprelsteinArray[ii].ButtonW6 - 1] + 14] = 1;
                        // Advanced only for accepted positions, so the filled rows are contiguous.
                        // For example, two selected copies with Welt.Buttonanzahl of 40 can
                        // produce at most 80 rows.
                        AnzahlZeilen++;
                    }
                    // Runs whether or not a row was written, so the next pass tests a new
                    // position. After the last pass the copy keeps its final position and this
                    // method does not use it again.
                    StaprelsteinArray[ii].move();
                }
            }
        }
    }
}
