/*
 * Lays out the playing board as up to eight layer blocks of diamond-shaped buttons on the form,
 * and answers two questions about the board state. InitializeDiamondButtons collects the designer
 * buttons into _diamondGridButtons in numeric order and wires them all to one click handler. It
 * then removes panels left from an earlier run, draws one backdrop panel per layer through
 * CreatePanel, and hands each button to CreateDiamondButton for its rhombus clip and position. The
 * board state lives in the boolean array Spielfeld, indexed from zero, while the button numbers
 * carried by a Stein count from one. SteinIstInFigur tests whether a piece's four button numbers
 * all fall on set fields, and ButtonnummernUmrechnen builds a two-way map between set fields and a
 * dense 0-based numbering.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Drawing.Imaging;


namespace Pentakubus
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the whole board layout and can run more than once. Each call starts from a new
        /// list, removes the old panels by name and leaves each button with one click subscription.
        /// Layers 0 to 3 form an upper row of blocks and later layers form a lower row beneath
        /// them. Each block is a grid of Welt.Zeilenanzahl rows by Welt.Spaltenanzahl columns. If a
        /// computed button number has no list entry, an error box appears and layout stops.
        /// </summary>
        private void InitializeDiamondButtons() //: buttonList liste des buttons von 1 bis Welt.Buttonanzahl
        {
            // The capacity argument only presizes the list. The lines that follow always add 512
            // buttons, whatever Welt.Buttonanzahl is, and the layout loop below reads the list by
            // position.
            _diamondGridButtons = new List<Button>(Welt.Buttonanzahl);
            // Insertion order is the numbering: list position k holds button k+1, so a list index
            // is the 1-based button number minus one, the same minus-one convention
            // SteinIstInFigur applies to Spielfeld.
            _diamondGridButtons.Add(button1); _diamondGridButtons.Add(button2);
            _diamondGridButtons.Add(button3); _diamondGridButtons.Add(button4);
            _diamondGridButtons.Add(button5); _diamondGridButtons.Add(button6);
            _diamondGridButtons.Add(button7); _diamondGridButtons.Add(button8);
            _diamondGridButtons.Add(button9); _diamondGridButtons.Add(button10);
            _diamondGridButtons.Add(button11); _diamondGridButtons.Add(button12);
            _diamondGridButtons.Add(button13); _diamondGridButtons.Add(button14);
            _diamondGridButtons.Add(button15); _diamondGridButtons.Add(button16);
            _diamondGridButtons.Add(button17); _diamondGridButtons.Add(button18);
            _diamondGridButtons.Add(button19); _diamondGridButtons.Add(button20);
            _diamondGridButtons.Add(button21); _diamondGridButtons.Add(button22);
            _diamondGridButtons.Add(button23); _diamondGridButtons.Add(button24);
            _diamondGridButtons.Add(button25); _diamondGridButtons.Add(button26);
            _diamondGridButtons.Add(button27); _diamondGridButtons.Add(button28);
            _diamondGridButtons.Add(button29); _diamondGridButtons.Add(button30);
            _diamondGridButtons.Add(button31); _diamondGridButtons.Add(button32);
            _diamondGridButtons.Add(button33); _diamondGridButtons.Add(button34);
            _diamondGridButtons.Add(button35); _diamondGridButtons.Add(button36);
            _diamondGridButtons.Add(button37); _diamondGridButtons.Add(button38);
            _diamondGridButtons.Add(button39); _diamondGridButtons.Add(button40);
            _diamondGridButtons.Add(button41); _diamondGridButtons.Add(button42);
            _diamondGridButtons.Add(button43); _diamondGridButtons.Add(button44);
            _diamondGridButtons.Add(button45); _diamondGridButtons.Add(button46);
            _diamondGridButtons.Add(button47); _diamondGridButtons.Add(button48);
            _diamondGridButtons.Add(button49); _diamondGridButtons.Add(button50);
            _diamondGridButtons.Add(button51); _diamondGridButtons.Add(button52);
            _diamondGridButtons.Add(button53); _diamondGridButtons.Add(button54);
            _diamondGridButtons.Add(button55); _diamondGridButtons.Add(button56);
            _diamondGridButtons.Add(button57); _diamondGridButtons.Add(button58);
            _diamondGridButtons.Add(button59); _diamondGridButtons.Add(button60);
            _diamondGridButtons.Add(button61); _diamondGridButtons.Add(button62);
            _diamondGridButtons.Add(button63); _diamondGridButtons.Add(button64);
            _diamondGridButtons.Add(button65); _diamondGridButtons.Add(button66);
            _diamondGridButtons.Add(button67); _diamondGridButtons.Add(button68);
            _diamondGridButtons.Add(button69); _diamondGridButtons.Add(button70);
            _diamondGridButtons.Add(button71); _diamondGridButtons.Add(button72);
            _diamondGridButtons.Add(button73); _diamondGridButtons.Add(button74);
            _diamondGridButtons.Add(button75); _diamondGridButtons.Add(button76);
            _diamondGridButtons.Add(button77); _diamondGridButtons.Add(button78);
            _diamondGridButtons.Add(button79); _diamondGridButtons.Add(button80);
            _diamondGridButtons.Add(button81); _diamondGridButtons.Add(button82);
            _diamondGridButtons.Add(button83); _diamondGridButtons.Add(button84);
            _diamondGridButtons.Add(button85); _diamondGridButtons.Add(button86);
            _diamondGridButtons.Add(button87); _diamondGridButtons.Add(button88);
            _diamondGridButtons.Add(button89); _diamondGridButtons.Add(button90);
            _diamondGridButtons.Add(button91); _diamondGridButtons.Add(button92);
            _diamondGridButtons.Add(button93); _diamondGridButtons.Add(button94);
            _diamondGridButtons.Add(button95); _diamondGridButtons.Add(button96);
            _diamondGridButtons.Add(button97); _diamondGridButtons.Add(button98);
            _diamondGridButtons.Add(button99); _diamondGridButtons.Add(button100);
            _diamondGridButtons.Add(button101); _diamondGridButtons.Add(button102);
            _diamondGridButtons.Add(button103); _diamondGridButtons.Add(button104);
            _diamondGridButtons.Add(button105); _diamondGridButtons.Add(button106);
            _diamondGridButtons.Add(button107); _diamondGridButtons.Add(button108);
            _diamondGridButtons.Add(button109); _diamondGridButtons.Add(button110);
            _diamondGridButtons.Add(button111); _diamondGridButtons.Add(button112);
            _diamondGridButtons.Add(button113); _diamondGridButtons.Add(button114);
            _diamondGridButtons.Add(button115); _diamondGridButtons.Add(button116);
            _diamondGridButtons.Add(button117); _diamondGridButtons.Add(button118);
            _diamondGridButtons.Add(button119); _diamondGridButtons.Add(button120);
            _diamondGridButtons.Add(button121); _diamondGridButtons.Add(button122);
            _diamondGridButtons.Add(button123); _diamondGridButtons.Add(button124);
            _diamondGridButtons.Add(button125); _diamondGridButtons.Add(button126);
            _diamondGridButtons.Add(button127); _diamondGridButtons.Add(button128);
            _diamondGridButtons.Add(button129); _diamondGridButtons.Add(button130);
            _diamondGridButtons.Add(button131); _diamondGridButtons.Add(button132);
            _diamondGridButtons.Add(button133); _diamondGridButtons.Add(button134);
            _diamondGridButtons.Add(button135); _diamondGridButtons.Add(button136);
            _diamondGridButtons.Add(button137); _diamondGridButtons.Add(button138);
            _diamondGridButtons.Add(button139); _diamondGridButtons.Add(button140);
            _diamondGridButtons.Add(button141); _diamondGridButtons.Add(button142);
            _diamondGridButtons.Add(button143); _diamondGridButtons.Add(button144);
            _diamondGridButtons.Add(button145); _diamondGridButtons.Add(button146);
            _diamondGridButtons.Add(button147); _diamondGridButtons.Add(button148);
            _diamondGridButtons.Add(button149); _diamondGridButtons.Add(button150);
            _diamondGridButtons.Add(button151); _diamondGridButtons.Add(button152);
            _diamondGridButtons.Add(button153); _diamondGridButtons.Add(button154);
            _diamondGridButtons.Add(button155); _diamondGridButtons.Add(button156);
            _diamondGridButtons.Add(button157); _diamondGridButtons.Add(button158);
            _diamondGridButtons.Add(button159); _diamondGridButtons.Add(button160);
            _diamondGridButtons.Add(button161); _diamondGridButtons.Add(button162);
            _diamondGridButtons.Add(button163); _diamondGridButtons.Add(button164);
            _diamondGridButtons.Add(button165); _diamondGridButtons.Add(button166);
            _diamondGridButtons.Add(button167); _diamondGridButtons.Add(button168);
            _diamondGridButtons.Add(button169); _diamondGridButtons.Add(button170);
            _diamondGridButtons.Add(button171); _diamondGridButtons.Add(button172);
            _diamondGridButtons.Add(button173); _diamondGridButtons.Add(button174);
            _diamondGridButtons.Add(button175); _diamondGridButtons.Add(button176);
            _diamondGridButtons.Add(button177); _diamondGridButtons.Add(button178);
            _diamondGridButtons.Add(button179); _diamondGridButtons.Add(button180);
            _diamondGridButtons.Add(button181); _diamondGridButtons.Add(button182);
            _diamondGridButtons.Add(button183); _diamondGridButtons.Add(button184);
            _diamondGridButtons.Add(button185); _diamondGridButtons.Add(button186);
            _diamondGridButtons.Add(button187); _diamondGridButtons.Add(button188);
            _diamondGridButtons.Add(button189); _diamondGridButtons.Add(button190);
            _diamondGridButtons.Add(button191); _diamondGridButtons.Add(button192);
            _diamondGridButtons.Add(button193); _diamondGridButtons.Add(button194);
            _diamondGridButtons.Add(button195); _diamondGridButtons.Add(button196);
            _diamondGridButtons.Add(button197); _diamondGridButtons.Add(button198);
            _diamondGridButtons.Add(button199); _diamondGridButtons.Add(button200);
            _diamondGridButtons.Add(button201); _diamondGridButtons.Add(button202);
            _diamondGridButtons.Add(button203); _diamondGridButtons.Add(button204);
            _diamondGridButtons.Add(button205); _diamondGridButtons.Add(button206);
            _diamondGridButtons.Add(button207); _diamondGridButtons.Add(button208);
            _diamondGridButtons.Add(button209); _diamondGridButtons.Add(button210);
            _diamondGridButtons.Add(button211); _diamondGridButtons.Add(button212);
            _diamondGridButtons.Add(button213); _diamondGridButtons.Add(button214);
            _diamondGridButtons.Add(button215); _diamondGridButtons.Add(button216);
            _diamondGridButtons.Add(button217); _diamondGridButtons.Add(button218);
            _diamondGridButtons.Add(button219); _diamondGridButtons.Add(button220);
            _diamondGridButtons.Add(button221); _diamondGridButtons.Add(button222);
            _diamondGridButtons.Add(button223); _diamondGridButtons.Add(button224);
            _diamondGridButtons.Add(button225); _diamondGridButtons.Add(button226);
            _diamondGridButtons.Add(button227); _diamondGridButtons.Add(button228);
            _diamondGridButtons.Add(button229); _diamondGridButtons.Add(button230);
            _diamondGridButtons.Add(button231); _diamondGridButtons.Add(button232);
            _diamondGridButtons.Add(button233); _diamondGridButtons.Add(button234);
            _diamondGridButtons.Add(button235); _diamondGridButtons.Add(button236);
            _diamondGridButtons.Add(button237); _diamondGridButtons.Add(button238);
            _diamondGridButtons.Add(button239); _diamondGridButtons.Add(button240);
            _diamondGridButtons.Add(button241); _diamondGridButtons.Add(button242);
            _diamondGridButtons.Add(button243); _diamondGridButtons.Add(button244);
            _diamondGridButtons.Add(button245); _diamondGridButtons.Add(button246);
            _diamondGridButtons.Add(button247); _diamondGridButtons.Add(button248);
            _diamondGridButtons.Add(button249); _diamondGridButtons.Add(button250);
            _diamondGridButtons.Add(button251); _diamondGridButtons.Add(button252);
            _diamondGridButtons.Add(button253); _diamondGridButtons.Add(button254);
            _diamondGridButtons.Add(button255); _diamondGridButtons.Add(button256);
            _diamondGridButtons.Add(button257); _diamondGridButtons.Add(button258);
            _diamondGridButtons.Add(button259); _diamondGridButtons.Add(button260);
            _diamondGridButtons.Add(button261); _diamondGridButtons.Add(button262);
            _diamondGridButtons.Add(button263); _diamondGridButtons.Add(button264);
            _diamondGridButtons.Add(button265); _diamondGridButtons.Add(button266);
            _diamondGridButtons.Add(button267); _diamondGridButtons.Add(button268);
            _diamondGridButtons.Add(button269); _diamondGridButtons.Add(button270);
            _diamondGridButtons.Add(button271); _diamondGridButtons.Add(button272);
            _diamondGridButtons.Add(button273); _diamondGridButtons.Add(button274);
            _diamondGridButtons.Add(button275); _diamondGridButtons.Add(button276);
            _diamondGridButtons.Add(button277); _diamondGridButtons.Add(button278);
            _diamondGridButtons.Add(button279); _diamondGridButtons.Add(button280);
            _diamondGridButtons.Add(button281); _diamondGridButtons.Add(button282);
            _diamondGridButtons.Add(button283); _diamondGridButtons.Add(button284);
            _diamondGridButtons.Add(button285); _diamondGridButtons.Add(button286);
            _diamondGridButtons.Add(button287); _diamondGridButtons.Add(button288);
            _diamondGridButtons.Add(button289); _diamondGridButtons.Add(button290);
            _diamondGridButtons.Add(button291); _diamondGridButtons.Add(button292);
            _diamondGridButtons.Add(button293); _diamondGridButtons.Add(button294);
            _diamondGridButtons.Add(button295); _diamondGridButtons.Add(button296);
            _diamondGridButtons.Add(button297); _diamondGridButtons.Add(button298);
            _diamondGridButtons.Add(button299); _diamondGridButtons.Add(button300);
            _diamondGridButtons.Add(button301); _diamondGridButtons.Add(button302);
            _diamondGridButtons.Add(button303); _diamondGridButtons.Add(button304);
            _diamondGridButtons.Add(button305); _diamondGridButtons.Add(button306);
            _diamondGridButtons.Add(button307); _diamondGridButtons.Add(button308);
            _diamondGridButtons.Add(button309); _diamondGridButtons.Add(button310);
            _diamondGridButtons.Add(button311); _diamondGridButtons.Add(button312);
            _diamondGridButtons.Add(button313); _diamondGridButtons.Add(button314);
            _diamondGridButtons.Add(button315); _diamondGridButtons.Add(button316);
            _diamondGridButtons.Add(button317); _diamondGridButtons.Add(button318);
            _diamondGridButtons.Add(button319); _diamondGridButtons.Add(button320);
            _diamondGridButtons.Add(button321); _diamondGridButtons.Add(button322);
            _diamondGridButtons.Add(button323); _diamondGridButtons.Add(button324);
            _diamondGridButtons.Add(button325); _diamondGridButtons.Add(button326);
            _diamondGridButtons.Add(button327); _diamondGridButtons.Add(button328);
            _diamondGridButtons.Add(button329); _diamondGridButtons.Add(button330);
            _diamondGridButtons.Add(button331); _diamondGridButtons.Add(button332);
            _diamondGridButtons.Add(button333); _diamondGridButtons.Add(button334);
            _diamondGridButtons.Add(button335); _diamondGridButtons.Add(button336);
            _diamondGridButtons.Add(button337); _diamondGridButtons.Add(button338);
            _diamondGridButtons.Add(button339); _diamondGridButtons.Add(button340);
            _diamondGridButtons.Add(button341); _diamondGridButtons.Add(button342);
            _diamondGridButtons.Add(button343); _diamondGridButtons.Add(button344);
            _diamondGridButtons.Add(button345); _diamondGridButtons.Add(button346);
            _diamondGridButtons.Add(button347); _diamondGridButtons.Add(button348);
            _diamondGridButtons.Add(button349); _diamondGridButtons.Add(button350);
            _diamondGridButtons.Add(button351); _diamondGridButtons.Add(button352);
            _diamondGridButtons.Add(button353); _diamondGridButtons.Add(button354);
            _diamondGridButtons.Add(button355); _diamondGridButtons.Add(button356);
            _diamondGridButtons.Add(button357); _diamondGridButtons.Add(button358);
            _diamondGridButtons.Add(button359); _diamondGridButtons.Add(button360);
            _diamondGridButtons.Add(button361); _diamondGridButtons.Add(button362);
            _diamondGridButtons.Add(button363); _diamondGridButtons.Add(button364);
            _diamondGridButtons.Add(button365); _diamondGridButtons.Add(button366);
            _diamondGridButtons.Add(button367); _diamondGridButtons.Add(button368);
            _diamondGridButtons.Add(button369); _diamondGridButtons.Add(button370);
            _diamondGridButtons.Add(button371); _diamondGridButtons.Add(button372);
            _diamondGridButtons.Add(button373); _diamondGridButtons.Add(button374);
            _diamondGridButtons.Add(button375); _diamondGridButtons.Add(button376);
            _diamondGridButtons.Add(button377); _diamondGridButtons.Add(button378);
            _diamondGridButtons.Add(button379); _diamondGridButtons.Add(button380);
            _diamondGridButtons.Add(button381); _diamondGridButtons.Add(button382);
            _diamondGridButtons.Add(button383); _diamondGridButtons.Add(button384);
            _diamondGridButtons.Add(button385); _diamondGridButtons.Add(button386);
            _diamondGridButtons.Add(button387); _diamondGridButtons.Add(button388);
            _diamondGridButtons.Add(button389); _diamondGridButtons.Add(button390);
            _diamondGridButtons.Add(button391); _diamondGridButtons.Add(button392);
            _diamondGridButtons.Add(button393); _diamondGridButtons.Add(button394);
            _diamondGridButtons.Add(button395); _diamondGridButtons.Add(button396);
            _diamondGridButtons.Add(button397); _diamondGridButtons.Add(button398);
            _diamondGridButtons.Add(button399); _diamondGridButtons.Add(button400);
            _diamondGridButtons.Add(button401); _diamondGridButtons.Add(button402);
            _diamondGridButtons.Add(button403); _diamondGridButtons.Add(button404);
            _diamondGridButtons.Add(button405); _diamondGridButtons.Add(button406);
            _diamondGridButtons.Add(button407); _diamondGridButtons.Add(button408);
            _diamondGridButtons.Add(button409); _diamondGridButtons.Add(button410);
            _diamondGridButtons.Add(button411); _diamondGridButtons.Add(button412);
            _diamondGridButtons.Add(button413); _diamondGridButtons.Add(button414);
            _diamondGridButtons.Add(button415); _diamondGridButtons.Add(button416);
            _diamondGridButtons.Add(button417); _diamondGridButtons.Add(button418);
            _diamondGridButtons.Add(button419); _diamondGridButtons.Add(button420);
            _diamondGridButtons.Add(button421); _diamondGridButtons.Add(button422);
            _diamondGridButtons.Add(button423); _diamondGridButtons.Add(button424);
            _diamondGridButtons.Add(button425); _diamondGridButtons.Add(button426);
            _diamondGridButtons.Add(button427); _diamondGridButtons.Add(button428);
            _diamondGridButtons.Add(button429); _diamondGridButtons.Add(button430);
            _diamondGridButtons.Add(button431); _diamondGridButtons.Add(button432);
            _diamondGridButtons.Add(button433); _diamondGridButtons.Add(button434);
            _diamondGridButtons.Add(button435); _diamondGridButtons.Add(button436);
            _diamondGridButtons.Add(button437); _diamondGridButtons.Add(button438);
            _diamondGridButtons.Add(button439); _diamondGridButtons.Add(button440);
            _diamondGridButtons.Add(button441); _diamondGridButtons.Add(button442);
            _diamondGridButtons.Add(button443); _diamondGridButtons.Add(button444);
            _diamondGridButtons.Add(button445); _diamondGridButtons.Add(button446);
            _diamondGridButtons.Add(button447); _diamondGridButtons.Add(button448);
            _diamondGridButtons.Add(button449); _diamondGridButtons.Add(button450);
            _diamondGridButtons.Add(button451); _diamondGridButtons.Add(button452);
            _diamondGridButtons.Add(button453); _diamondGridButtons.Add(button454);
            _diamondGridButtons.Add(button455); _diamondGridButtons.Add(button456);
            _diamondGridButtons.Add(button457); _diamondGridButtons.Add(button458);
            _diamondGridButtons.Add(button459); _diamondGridButtons.Add(button460);
            _diamondGridButtons.Add(button461); _diamondGridButtons.Add(button462);
            _diamondGridButtons.Add(button463); _diamondGridButtons.Add(button464);
            _diamondGridButtons.Add(button465); _diamondGridButtons.Add(button466);
            _diamondGridButtons.Add(button467); _diamondGridButtons.Add(button468);
            _diamondGridButtons.Add(button469); _diamondGridButtons.Add(button470);
            _diamondGridButtons.Add(button471); _diamondGridButtons.Add(button472);
            _diamondGridButtons.Add(button473); _diamondGridButtons.Add(button474);
            _diamondGridButtons.Add(button475); _diamondGridButtons.Add(button476);
            _diamondGridButtons.Add(button477); _diamondGridButtons.Add(button478);
            _diamondGridButtons.Add(button479); _diamondGridButtons.Add(button480);
            _diamondGridButtons.Add(button481); _diamondGridButtons.Add(button482);
            _diamondGridButtons.Add(button483); _diamondGridButtons.Add(button484);
            _diamondGridButtons.Add(button485); _diamondGridButtons.Add(button486);
            _diamondGridButtons.Add(button487); _diamondGridButtons.Add(button488);
            _diamondGridButtons.Add(button489); _diamondGridButtons.Add(button490);
            _diamondGridButtons.Add(button491); _diamondGridButtons.Add(button492);
            _diamondGridButtons.Add(button493); _diamondGridButtons.Add(button494);
            _diamondGridButtons.Add(button495); _diamondGridButtons.Add(button496);
            _diamondGridButtons.Add(button497); _diamondGridButtons.Add(button498);
            _diamondGridButtons.Add(button499); _diamondGridButtons.Add(button500);
            _diamondGridButtons.Add(button501); _diamondGridButtons.Add(button502);
            _diamondGridButtons.Add(button503); _diamondGridButtons.Add(button504);
            _diamondGridButtons.Add(button505); _diamondGridButtons.Add(button506);
            _diamondGridButtons.Add(button507); _diamondGridButtons.Add(button508);
            _diamondGridButtons.Add(button509); _diamondGridButtons.Add(button510);
            _diamondGridButtons.Add(button511); _diamondGridButtons.Add(button512);


            // Event-Handler jedem der 512 Buttons zuweisen
            foreach (var button in _diamondGridButtons)
            {
                // Removing before adding means every button ends up with exactly one subscription
                // to GridButton_Click_Gemeinsam, even when this method runs again. Removing a
                // handler that is not attached does nothing.
                button.Click -= new EventHandler(GridButton_Click_Gemeinsam);
                button.Click += new EventHandler(GridButton_Click_Gemeinsam);
            }

            // Buttons für alle 8 (max) Schichten in Panels anordnen

            int scrollX = 35;
            int yBlock1 = 50;
            // hBlock and hBlock2 equal the 36 by 22 size that CreateDiamondButton gives each
            // diamond. With offsetX_layer and vBlock2 the grid pitch becomes 37 px across and 34
            // px down, leaving 1 px between bounding boxes in a row and 12 px between rows.
            int hBlock = 36;
            int hBlock2 = 22;
            int vBlock2 = 12;
            int offsetX_layer = 1;
            int offsetY_layer = 15;
            int startY_Block2 = 50;
            int yBlock3 = 30;
            // offsetX_block4 takes the value of startY_Block2 (50) and serves only as the
            // horizontal gap before the fourth block. The same 50 separates the first and second
            // blocks, while the gap before the third block is yBlock3 (30).
            int offsetX_block4 = startY_Block2;
            // Buttons per layer: layer L holds the 1-based button numbers L*diamondsPerLayer+1
            // through (L+1)*diamondsPerLayer.
            int diamondsPerLayer = Welt.Zeilenanzahl * Welt.Spaltenanzahl;
            // Width from the left edge of a row's first diamond to the right edge of its last:
            // each column takes 37 px and the trailing 1 px gap is subtracted, e.g. 8 columns give
            // 8*37-1 = 295.
            int blockContentWidth_UniformLayers = Welt.Spaltenanzahl * (hBlock + offsetX_layer) - offsetX_layer;
            // Height of one block's diamond grid: each row takes 34 px, minus the last 12 px gap,
            // e.g. 8 rows give 8*34-12 = 260.
            int blockContentHeight_Grid2 = Welt.Zeilenanzahl * (hBlock2 + vBlock2) - vBlock2;


            // Berechne die horizontalen Startpositionen für die 8 Blöcke
            int[] blockX_start = new int[Welt.Schichtenanzahl];
            // Blocks go left to right, each starting after the previous width plus a gap. With a
            // 295 px width the starts are 35, 380 (35+295+50), 705 (380+295+30) and 1050
            // (705+295+50). Slots 0 to 3 are always written, so the array needs at least four
            // entries.
            blockX_start[0] = scrollX; // X-Start für Puzzle 0
            blockX_start[1] = blockX_start[0] + blockContentWidth_UniformLayers + 50; // X-Start für Puzzle 1
            blockX_start[2] = blockX_start[1] + blockContentWidth_UniformLayers + yBlock3; // X-Start für Puzzle 2
            blockX_start[3] = blockX_start[2] + blockContentWidth_UniformLayers + offsetX_block4; // X-Start für Puzzle 3
            // With more than four layers, slots 4 to 7 are all filled, so in that case the array
            // must have eight entries.
            if (Welt.Schichtenanzahl > 4)
            {
                // The lower row reuses the upper row's x starts, so layer n+4 sits straight below
                // layer n.
                blockX_start[4] = blockX_start[0]; // X-Start für Puzzle 4 (Spiegel von Puzzle 0)
                blockX_start[5] = blockX_start[1]; // X-Start für Puzzle 5 (Spiegel von Puzzle 1)
                blockX_start[6] = blockX_start[2]; // X-Start für Puzzle 6 (Spiegel von Puzzle 2)
                blockX_start[7] = blockX_start[3]; // X-Start für Puzzle 7 (Spiegel von Puzzle 3)
            }



            // Definiere die offsetX-Werte für die Positionierung der Buttons innerhalb der Panels

            int[] offsetX = new int[8];
            // These values are added to the y position further down, not to x. Layers with an odd
            // index (1, 3, 5, 7) sit 15 px lower than their even neighbours.
            offsetX[0] = 0; offsetX[1] = offsetY_layer;
            offsetX[2] = 0; offsetX[3] = offsetY_layer;
            offsetX[4] = 0; offsetX[5] = offsetY_layer;
            offsetX[6] = 0; offsetX[7] = offsetY_layer;

            // Panel-Höhen und Y-Achsen-Schlüsselpunkte
            int panelInternalVerticalPadding = 5;
            int interPanelVerticalSpacing = 20;

            // Tatsächliche Panel-Höhen, die die internen Inhalte enthalten
            int uniformPanelActualHeight = blockContentHeight_Grid2 + panelInternalVerticalPadding + interPanelVerticalSpacing;

            // Y-Achsen-Startpunkte für die Panels
            int blocksY_Panel_Upper = yBlock1 - panelInternalVerticalPadding;
            // Upper panels start 5 px above the first diamond row (50-5 = 45). Lower panels start
            // one panel height plus 15 px further down, e.g. 45+285+15 = 345. Their diamonds begin
            // 5 px lower, at 350, mirroring the upper row's padding.
            int blocksY_Panel_Lower = blocksY_Panel_Upper + uniformPanelActualHeight + offsetY_layer;
            int blocksY_Lower_Content = blocksY_Panel_Lower + panelInternalVerticalPadding;

            // Horizontale Überlappungsdistanz
            int panelOverlapDistance = 5;

            // Alte Panels entfernen (falls vorhanden, z.B. beim Neustart des Spiels)
            for (int i = 1; i <= Welt.Schichtenanzahl; i++)
            {
                // Panels are found by the name CreatePanel assigns, among the form's direct
                // children only. Only panel1 up to panel<Schichtenanzahl> are looked up, and a
                // name that is absent gives null and is skipped.
                var oldPanel = this.Controls.Find($"panel{i}", false).FirstOrDefault() as Panel;
                if (oldPanel != null)
                {
                    this.Controls.Remove(oldPanel);
                }
            }

            // Panels und Buttons für jedes Puzzle-Block erstellen und anordnen
            // Block 1 (obere Zeile)
            CreatePanel(1, blockX_start[0], blocksY_Panel_Upper, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance);
            // The negative offset moves each panel left of its first diamond: blocks 1 and 3 by 5
            // px, blocks 2 and 4 by 15 px. Every panel is 20 px wider than its grid, so the 5 px
            // shift leaves 15 px spare on the right and the 15 px shift leaves 5 px.
            CreatePanel(2, blockX_start[1], blocksY_Panel_Upper, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance * 3);
            CreatePanel(3, blockX_start[2], blocksY_Panel_Upper, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance);
            CreatePanel(4, blockX_start[3], blocksY_Panel_Upper, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance * 3);
            // Block 2 (untere Zeile), nur wenn mehr als 4 Schichten vorhanden sind
            if (Welt.Schichtenanzahl > 4)
            {
                // The lower-row panels repeat the upper pattern at the lower y. They are created
                // only when there are more than four layers, matching the blockX_start slots
                // filled above.
                CreatePanel(5, blockX_start[4], blocksY_Panel_Lower, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance);
                CreatePanel(6, blockX_start[5], blocksY_Panel_Lower, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance * 3);
                CreatePanel(7, blockX_start[6], blocksY_Panel_Lower, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance);
                CreatePanel(8, blockX_start[7], blocksY_Panel_Lower, blockContentWidth_UniformLayers, uniformPanelActualHeight, Color.LightBlue, -panelOverlapDistance * 3);
            }

            // Durchlaufe jede Schicht (0 bis Schichtenanzahl - 1)
            for (int layerIndex = 0; layerIndex < Welt.Schichtenanzahl; layerIndex++)
            {
                // Durchlaufe jede Zeile (0 bis Zeilenanzahl - 1)
                for (int row = 0; row < Welt.Zeilenanzahl; row++)
                {
                    // Durchlaufe jede Spalte (0 bis Spaltenanzahl - 1)
                    for (int col = 0; col < Welt.Spaltenanzahl; col++)
                    {
                        // Berechne den 1-basierten Index des aktuellen Buttons
                        int buttonIndex = layerIndex * diamondsPerLayer + row * Welt.Spaltenanzahl + col + 1;

                        // Sicherstellen, dass der buttonIndex korrekt und im Bereich ist.
                        if (buttonIndex - 1 < _diamondGridButtons.Count)
                        {
                            // Worked index for 8 rows by 8 columns: layer 1, row 2, column 3 gives
                            // 1*64 + 2*8 + 3 + 1 = 84. That is read here from list position 83,
                            // which holds button84.
                            Button currentButton = _diamondGridButtons[buttonIndex - 1];
                            if (currentButton != null)
                            {
                                // Berechne Pixelpositionen für den Button
                                int xRelative = blockX_start[layerIndex] + (hBlock + offsetX_layer) * col;

                                // Y-Position berechnen (unterscheidet zwischen oben und unten)
                                int yRelative;
                                // Layers 0 to 3 are measured from yBlock1 in the upper row, and
                                // higher layers from blocksY_Lower_Content in the lower row.
                                if (layerIndex < 4)
                                {
                                    // Example: layer 1, row 2 gives y = 50 + 15 + 34*2 = 133. With
                                    // a 295 px block width, column 3 gives x = 380 + 37*3 = 491.
                                    yRelative = yBlock1 + offsetX[layerIndex] + (hBlock2 + vBlock2) * row;
                                }
                                else
                                {
                                    yRelative = blocksY_Lower_Content + offsetX[layerIndex] + (hBlock2 + vBlock2) * row;
                                }
                                // Position und Region des Buttons festlegen
                                CreateDiamondButton(currentButton, xRelative, yRelative);
                            }
                        }

                        else
                        {
                            // Fehlermeldung bei Indexierungsproblemen
                            MessageBox.Show($"Fehler beim Zugriff auf Button mit Index {buttonIndex - 1} in der _diamondGridButtons Liste. " +
                                            $"Die Liste hat nur {_diamondGridButtons.Count} Elemente. " +
                                            $"Der berechnete buttonIndex war {buttonIndex}.",
                                            "Indexierungsfehler",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            // Returning here skips every later button in every layer, so those
                            // buttons keep the size, shape and location they had before.
                            return;
                        }
                    }
                }
            }
        }



        // Erstellt Buttons als Rauten

        private void CreateDiamondButton(Button button, int xPosition, int yPosition)
        {
            // Gives a button the shape of a rhombus 36 px wide and 22 px high, with corners at the
            // edge midpoints of its bounding box. The region limits both drawing and mouse hits to
            // that shape, so clicks in the rectangle's corners do not reach the button. xPosition
            // and yPosition set the top-left corner of the bounding box.
            GraphicsPath path = new GraphicsPath();
            Point[] pts =
            {
                new Point(18,0),
                new Point(36,11),
                new Point(18,22),
                new Point(0,11)
            };
            // AddLines joins the four points in order. Filling the path into a region treats the
            // figure as a closed polygon, so the edge from (0,11) back to (18,0) needs no fifth
            // point.
            path.AddLines(pts);

            // The size must match the extent of the points, because the region is given in the
            // button's own coordinates. A different size would crop the diamond or leave unused
            // space around it.
            button.Size = new Size(36, 22);
            button.Region = new Region(path);
            // The path is needed only to build the region and is disposed right after.
            path.Dispose();
            button.Location = new Point(xPosition, yPosition);
        }


        // Erstellt Panels für jede Schicht

        private void CreatePanel(int panelNumber, int blockX_start, int panelY, int panelContentWidth, int panelActualHeight, Color panelColor, int xOffsetPanel)
        {
            // Adds one plain, bordered background panel directly to the form; no buttons are
            // placed inside it. Its name panel<n> is what InitializeDiamondButtons searches for
            // when clearing old panels, so the two must stay in step.
            var panel = new Panel();
            panel.Name = $"panel{panelNumber}";
            panel.BackColor = panelColor;
            panel.BorderStyle = BorderStyle.FixedSingle;
            // xOffsetPanel is negative at every call site shown, which moves the panel left of
            // blockX_start.
            int panelActualX = blockX_start + xOffsetPanel;
            // 10 px are added on each side of the grid width, e.g. 295 + 20 = 315 for 8 columns.
            int panelActualWidth = panelContentWidth + 10 + 10;
            panel.Location = new Point(panelActualX, panelY);
            panel.Size = new Size(panelActualWidth, panelActualHeight);
            this.Controls.Add(panel);
            // Sending the panel to the back of the form's z-order keeps it behind the form's other
            // controls, so it does not cover them.
            panel.SendToBack();
        }

        // Prüfen, ob ein Stein vollständig in der Figur im Spielfeld enthalten ist

        public bool SteinIstInFigur(Stein Stein1)
        {
            // Returns true only when all four button numbers of the piece lie in
            // 1..Welt.Buttonanzahl and each one marks a set field in Spielfeld. A number outside
            // that range makes the result false without touching the array.
            bool SteinInFigur = false;
            // Button numbers count from one, so 0 and anything above Welt.Buttonanzahl are
            // rejected. Because && short-circuits, the indexing below runs only after all eight
            // bounds tests pass.
            if (Stein1.ButtonW1 > 0 && Stein1.ButtonW2 > 0 && Stein1.ButtonW3 > 0 && Stein1.ButtonW4 > 0
                && Stein1.ButtonW1 < Welt.Buttonanzahl + 1 && Stein1.ButtonW2 < Welt.Buttonanzahl + 1 && Stein1.ButtonW3 < Welt.Buttonanzahl + 1 && Stein1.ButtonW4 < Welt.Buttonanzahl + 1)
            {
                // Subtracting one turns the 1-based number into the 0-based Spielfeld index, e.g.
                // ButtonW1 = 84 reads Spielfeld[83].
                SteinInFigur = Spielfeld[Stein1.ButtonW1 - 1] && Spielfeld[Stein1.ButtonW2 - 1] && Spielfeld[Stein1.ButtonW3 - 1]
                    && Spielfeld[Stein1.ButtonW4 - 1];
            }

            return SteinInFigur;
        }

        // Buttonnummern im Spielfeld umrechnen

        public void ButtonnummernUmrechnen()
        {
            //Variablendeklaration
            int j = 0;
            // Numbers the set fields of Spielfeld densely from zero in ascending field order.
            // Buttonnummern maps a dense number to its field index, and ButtonnummernReverse maps
            // back. For set fields 3, 7 and 10, Buttonnummern[0..2] becomes 3, 7, 10 and
            // ButtonnummernReverse[3] = 0, [7] = 1, [10] = 2.
            for (int i = 0; i < Welt.Buttonanzahl; i++)
            {
                if (Spielfeld[i] == true)
                {
                    // At most AnzahlGesetzterFelder fields are numbered, and the scan stops once j
                    // reaches that count. If there are fewer set fields, entries of Buttonnummern
                    // from j onward are left unchanged.
                    if (j < AnzahlGesetzterFelder)
                    {
                        // The stored value is the 0-based field index, not the 1-based button
                        // number that a Stein carries. Entries of ButtonnummernReverse for unset
                        // fields are never written here and keep their earlier values.
                        Buttonnummern[j] = i;
                        ButtonnummernReverse[i] = j;
                        j++;
                    }
                    else
                        break;

                }
            }
        }
    }
}
