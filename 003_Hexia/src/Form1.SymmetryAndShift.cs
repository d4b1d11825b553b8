using System;
using System.Linq;
using System.Windows.Forms;

namespace Hexia
{
	public partial class Form1 : Form
	{
		public void minimax()
		{
			// Each max starts low and each min starts high, so the first set cell replaces them.
			// If Spielfeld is empty they stay as set here, with min above max.
			this.Button_X_max = 1;
			this.Button_X_min = Welt.Zeilenanzahl;
			this.Button_Y_max = 1;
			this.Button_Y_min = Welt.Spaltenanzahl;
			this.Button_LoruX_max = 1;
			this.Button_LoruX_min = 40;
			this.Button_LuroX_max = 1;
			this.Button_LuroX_min = 40;
			this.Button_LoruY_max = 1;
			this.Button_LoruY_min = 40;
			this.Button_LuroY_max = 1;
			this.Button_LuroY_min = 40;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (this.Spielfeld[i])
				{
					// Cell indices are 0-based and row-major. With 10 columns, i = 23 gives column
					// 4 and row 3.
					int spalte = i % Welt.Spaltenanzahl + 1;
					int zeile = i / Welt.Spaltenanzahl + 1;
					// Button_Y holds the column range and Button_X holds the row range.
					if (spalte < this.Button_Y_min)
					{
						this.Button_Y_min = spalte;
					}
					if (spalte > this.Button_Y_max)
					{
						this.Button_Y_max = spalte;
					}
					if (zeile < this.Button_X_min)
					{
						this.Button_X_min = zeile;
					}
					if (zeile > this.Button_X_max)
					{
						this.Button_X_max = zeile;
					}
					if (this.Koord[i].LoruX < this.Button_LoruX_min)
					{
						this.Button_LoruX_min = this.Koord[i].LoruX;
					}
					if (this.Koord[i].LoruX > this.Button_LoruX_max)
					{
						this.Button_LoruX_max = this.Koord[i].LoruX;
					}
					if (this.Koord[i].LuroX < this.Button_LuroX_min)
					{
						this.Button_LuroX_min = this.Koord[i].LuroX;
					}
					if (this.Koord[i].LuroX > this.Button_LuroX_max)
					{
						this.Button_LuroX_max = this.Koord[i].LuroX;
					}
					if (this.Koord[i].LoruY < this.Button_LoruY_min)
					{
						this.Button_LoruY_min = this.Koord[i].LoruY;
					}
					if (this.Koord[i].LoruY > this.Button_LoruY_max)
					{
						this.Button_LoruY_max = this.Koord[i].LoruY;
					}
					if (this.Koord[i].LuroY < this.Button_LuroY_min)
					{
						this.Button_LuroY_min = this.Koord[i].LuroY;
					}
					if (this.Koord[i].LuroY > this.Button_LuroY_max)
					{
						this.Button_LuroY_max = this.Koord[i].LuroY;
					}
				}
			}
		}

		public bool symdreh60()
		{
			bool result = false;
			int anzahlFelder = 0;
			int anzahlVerschoben = 0;
			int i = 0;
			while (i < Welt.Buttonanzahl)
			{
				if (this.Spielfeld[i])
				{
					anzahlFelder++;
				}
				i++;
			}
			int j = 0;
			while (j < Welt.Buttonanzahl)
			{
				// Candidate centres are limited to cells inside the figure's X, LoruX and LuroX
				// bounds, and to even indices. The search stops at the first centre whose centred
				// copy equals its own rotation.
				if (this.Koord[j].X >= this.Button_X_min && this.Koord[j].X <= this.Button_X_max && this.Koord[j].LoruX >= this.Button_LoruX_min && this.Koord[j].LoruX <= this.Button_LoruX_max && this.Koord[j].LuroX >= this.Button_LuroX_min && this.Koord[j].LuroX <= this.Button_LuroX_max && j % 2 == 0)
				{
					bool[] array = this.FigurButtonInMitteWabe(this.Koord[j].Button);
					anzahlVerschoben = 0;
					for (int k = 0; k < Welt.Buttonanzahl; k++)
					{
						if (array[k])
						{
							anzahlVerschoben++;
						}
					}
					// A cell shifted off the board is dropped, so the counts differ exactly when
					// the centred copy lost cells. Those centres are skipped instead of being
					// compared on a partial figure.
					if (anzahlFelder == anzahlVerschoben)
					{
						bool[] figur = this.Drehung60(array);
						if (this.FigurenGleich(array, figur))
						{
							result = true;
							break;
						}
					}
				}
				j++;
			}
			return result;
		}

		public bool symdreh120_wabe()
		{
			bool result = false;
			int anzahlFelder = 0;
			int anzahlVerschoben = 0;
			int i = 0;
			while (i < Welt.Buttonanzahl)
			{
				if (this.Spielfeld[i])
				{
					anzahlFelder++;
				}
				i++;
			}
			int j = 0;
			while (j < Welt.Buttonanzahl)
			{
				if (this.Koord[j].X >= this.Button_X_min && this.Koord[j].X <= this.Button_X_max && this.Koord[j].LoruX >= this.Button_LoruX_min && this.Koord[j].LoruX <= this.Button_LoruX_max && this.Koord[j].LuroX >= this.Button_LuroX_min && this.Koord[j].LuroX <= this.Button_LuroX_max && j % 2 == 0)
				{
					bool[] array = this.FigurButtonInMitteWabe(this.Koord[j].Button);
					anzahlVerschoben = 0;
					for (int k = 0; k < Welt.Buttonanzahl; k++)
					{
						if (array[k])
						{
							anzahlVerschoben++;
						}
					}
					if (anzahlFelder == anzahlVerschoben)
					{
						bool[] figur = this.Drehung120_wabe(array);
						if (this.FigurenGleich(array, figur))
						{
							result = true;
							break;
						}
					}
				}
				j++;
			}
			return result;
		}

		public bool symdreh120_dreieck1()
		{
			bool result = false;
			int anzahlFelder = 0;
			int anzahlVerschoben = 0;
			int i = 0;
			while (i < Welt.Buttonanzahl)
			{
				if (this.Spielfeld[i])
				{
					anzahlFelder++;
				}
				i++;
			}
			int j = 0;
			while (j < Welt.Buttonanzahl)
			{
				if (this.Koord[j].X >= this.Button_X_min && this.Koord[j].X <= this.Button_X_max && this.Koord[j].LoruX >= this.Button_LoruX_min && this.Koord[j].LoruX <= this.Button_LoruX_max && this.Koord[j].LuroX >= this.Button_LuroX_min && this.Koord[j].LuroX <= this.Button_LuroX_max && j % 2 == 0)
				{
					bool[] array = this.FigurButtonInMitteWabe(this.Koord[j].Button);
					anzahlVerschoben = 0;
					for (int k = 0; k < Welt.Buttonanzahl; k++)
					{
						if (array[k])
						{
							anzahlVerschoben++;
						}
					}
					if (anzahlFelder == anzahlVerschoben)
					{
						// Cell 186 is cleared after the count check but before both the rotation
						// and the comparison. A set centre cell therefore never decides the
						// result.
						array[186] = false;
						bool[] figur = this.Drehung120_dreieck1(array);
						if (this.FigurenGleich(array, figur))
						{
							result = true;
							break;
						}
					}
				}
				j++;
			}
			return result;
		}

		public bool symdreh120_dreieck2()
		{
			bool result = false;
			int anzahlFelder = 0;
			int anzahlVerschoben = 0;
			int i = 0;
			while (i < Welt.Buttonanzahl)
			{
				if (this.Spielfeld[i])
				{
					anzahlFelder++;
				}
				i++;
			}
			int j = 0;
			while (j < Welt.Buttonanzahl)
			{
				// Unlike the other centre searches, this one takes only odd indices and centres on
				// cell 187 instead of 186.
				if (this.Koord[j].X >= this.Button_X_min && this.Koord[j].X <= this.Button_X_max && this.Koord[j].LoruX >= this.Button_LoruX_min && this.Koord[j].LoruX <= this.Button_LoruX_max && this.Koord[j].LuroX >= this.Button_LuroX_min && this.Koord[j].LuroX <= this.Button_LuroX_max && j % 2 != 0)
				{
					bool[] array = this.FigurButtonInMitteDreieck2(this.Koord[j].Button);
					anzahlVerschoben = 0;
					for (int k = 0; k < Welt.Buttonanzahl; k++)
					{
						if (array[k])
						{
							anzahlVerschoben++;
						}
					}
					if (anzahlFelder == anzahlVerschoben)
					{
						// Cell 187 is cleared after the count check but before both the rotation
						// and the comparison. A set centre cell therefore never decides the
						// result.
						array[187] = false;
						bool[] figur = this.Drehung120_dreieck2(array);
						if (this.FigurenGleich(array, figur))
						{
							result = true;
							break;
						}
					}
				}
				j++;
			}
			return result;
		}

		public bool symdreh180()
		{
			bool result = false;
			int anzahlFelder = 0;
			int anzahlVerschoben = 0;
			int i = 0;
			while (i < Welt.Buttonanzahl)
			{
				if (this.Spielfeld[i])
				{
					anzahlFelder++;
				}
				i++;
			}
			int j = 0;
			while (j < Welt.Buttonanzahl)
			{
				if (this.Koord[j].X >= this.Button_X_min && this.Koord[j].X <= this.Button_X_max && this.Koord[j].LoruX >= this.Button_LoruX_min && this.Koord[j].LoruX <= this.Button_LoruX_max && this.Koord[j].LuroX >= this.Button_LuroX_min && this.Koord[j].LuroX <= this.Button_LuroX_max && j % 2 == 0)
				{
					bool[] array = this.FigurButtonInMitteWabe(this.Koord[j].Button);
					anzahlVerschoben = 0;
					for (int k = 0; k < Welt.Buttonanzahl; k++)
					{
						if (array[k])
						{
							anzahlVerschoben++;
						}
					}
					if (anzahlFelder == anzahlVerschoben)
					{
						bool[] figur = this.Drehung180(array);
						if (this.FigurenGleich(array, figur))
						{
							result = true;
							break;
						}
					}
				}
				j++;
			}
			return result;
		}

		public bool symDreh180_1()
		{
			bool result = false;
			if (this.FigurenGleich(this.Drehung180_1(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool symDreh180_2()
		{
			bool result = false;
			if (this.FigurenGleich(this.Drehung180_2(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool symspiegel0()
		{
			bool result = false;
			if (this.FigurenGleich(this.Spiegel0(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool symspiegel30()
		{
			bool result = false;
			if (this.FigurenGleich(this.Spiegel30(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool symspiegel60()
		{
			bool result = false;
			if (this.FigurenGleich(this.Spiegel60(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool symspiegel90()
		{
			bool result = false;
			if (this.FigurenGleich(this.Spiegel90(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool symspiegel120()
		{
			bool result = false;
			if (this.FigurenGleich(this.Spiegel120(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool symspiegel150()
		{
			bool result = false;
			if (this.FigurenGleich(this.Spiegel150(this.Spielfeld), this.Spielfeld))
			{
				result = true;
			}
			return result;
		}

		public bool[] Drehung60(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int sextant = 0;
			int radius = 0;
			int nummer = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (Figur[i])
				{
					// A cell keeps its radius and number and moves from sextant s to s + 1, with 6
					// wrapping to 1. If no cell has the target coordinates, the point is dropped.
					sextant = this.Koord[i].WabeSextant;
					radius = this.Koord[i].WabeRadius;
					nummer = this.Koord[i].WabeNummer;
					if (sextant != 6)
					{
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].WabeSextant == sextant + 1 && this.Koord[j].WabeRadius == radius && this.Koord[j].WabeNummer == nummer)
							{
								array[j] = true;
							}
						}
					}
					else
					{
						for (int k = 0; k < Welt.Buttonanzahl; k++)
						{
							if (this.Koord[k].WabeSextant == 1 && this.Koord[k].WabeRadius == radius && this.Koord[k].WabeNummer == nummer)
							{
								array[k] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Drehung120_wabe(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int sextant = 0;
			int radius = 0;
			int nummer = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (Figur[i])
				{
					sextant = this.Koord[i].WabeSextant;
					radius = this.Koord[i].WabeRadius;
					nummer = this.Koord[i].WabeNummer;
					if (sextant != 5 || sextant != 6)
					{
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].WabeSextant == sextant + 2 && this.Koord[j].WabeRadius == radius && this.Koord[j].WabeNummer == nummer)
							{
								array[j] = true;
							}
						}
					}
					// Sextants 5 and 6 wrap around to 1 and 2.
					if (sextant == 5)
					{
						for (int k = 0; k < Welt.Buttonanzahl; k++)
						{
							if (this.Koord[k].WabeSextant == 1 && this.Koord[k].WabeRadius == radius && this.Koord[k].WabeNummer == nummer)
							{
								array[k] = true;
							}
						}
					}
					if (sextant == 6)
					{
						for (int l = 0; l < Welt.Buttonanzahl; l++)
						{
							if (this.Koord[l].WabeSextant == 2 && this.Koord[l].WabeRadius == radius && this.Koord[l].WabeNummer == nummer)
							{
								array[l] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Drehung180(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int sextant = 0;
			int radius = 0;
			int nummer = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (Figur[i])
				{
					sextant = this.Koord[i].WabeSextant;
					radius = this.Koord[i].WabeRadius;
					nummer = this.Koord[i].WabeNummer;
					// A half turn adds 3 to the sextant. So 1..3 go to 4..6, and 4, 5, 6 wrap to
					// 1, 2, 3.
					if (sextant == 1 || sextant == 2 || sextant == 3)
					{
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].WabeSextant == sextant + 3 && this.Koord[j].WabeRadius == radius && this.Koord[j].WabeNummer == nummer)
							{
								array[j] = true;
							}
						}
					}
					if (sextant == 4)
					{
						for (int k = 0; k < Welt.Buttonanzahl; k++)
						{
							if (this.Koord[k].WabeSextant == 1 && this.Koord[k].WabeRadius == radius && this.Koord[k].WabeNummer == nummer)
							{
								array[k] = true;
							}
						}
					}
					if (sextant == 5)
					{
						for (int l = 0; l < Welt.Buttonanzahl; l++)
						{
							if (this.Koord[l].WabeSextant == 2 && this.Koord[l].WabeRadius == radius && this.Koord[l].WabeNummer == nummer)
							{
								array[l] = true;
							}
						}
					}
					if (sextant == 6)
					{
						for (int m = 0; m < Welt.Buttonanzahl; m++)
						{
							if (this.Koord[m].WabeSextant == 3 && this.Koord[m].WabeRadius == radius && this.Koord[m].WabeNummer == nummer)
							{
								array[m] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Drehung180_1(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int zeile = 0;
			int spalte = 0;
			// Only runs when the column span is even and the row span is odd. Otherwise the result
			// stays all false, and only an empty Spielfeld can equal it. The C# remainder keeps
			// the sign, so a negative span (min above max on an empty board) never gives 1.
			if ((this.Button_Y_max - this.Button_Y_min) % 2 == 0 && (this.Button_X_max - this.Button_X_min) % 2 == 1)
			{
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (this.Spielfeld[i])
					{
						// This is a point reflection through the centre of the bounding box, v' =
						// max + min - v. With rows 2..7, row 3 maps to 6 and row 7 maps to 2.
						zeile = this.Button_X_max + this.Button_X_min - this.Koord[i].X;
						spalte = this.Button_Y_max + this.Button_Y_min - this.Koord[i].Y;
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].Y == spalte && this.Koord[j].X == zeile)
							{
								array[j] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Drehung180_2(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			// Only runs when the row span plus the column span is odd. Otherwise it returns the
			// all-false array, so symDreh180_2 can only succeed for an empty Spielfeld.
			if ((this.Button_X_max - this.Button_X_min + this.Button_Y_max - this.Button_Y_min) % 2 == 0) return array;
			int zeile = 0;
			int spalte = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (this.Spielfeld[i])
				{
					zeile = this.Button_X_max + this.Button_X_min - this.Koord[i].X;
					spalte = this.Button_Y_max + this.Button_Y_min - this.Koord[i].Y;
					for (int j = 0; j < Welt.Buttonanzahl; j++)
					{
						if (this.Koord[j].Y == spalte && this.Koord[j].X == zeile)
						{
							array[j] = true;
						}
					}
				}
			}
			return array;
		}

		public bool[] Drehung120_dreieck1(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int tritant = 0;
			int radius = 0;
			int nummer = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (Figur[i])
				{
					tritant = this.Koord[i].Dreieck1Tritant;
					radius = this.Koord[i].Dreieck1Radius;
					nummer = this.Koord[i].Dreieck1Nummer;
					// The tritant cycles 1 to 2 to 3 to 1, keeping radius and number.
					if (tritant == 1 || tritant == 2)
					{
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].Dreieck1Tritant == tritant + 1 && this.Koord[j].Dreieck1Radius == radius && this.Koord[j].Dreieck1Nummer == nummer)
							{
								array[j] = true;
							}
						}
					}
					if (tritant == 3)
					{
						for (int k = 0; k < Welt.Buttonanzahl; k++)
						{
							if (this.Koord[k].Dreieck1Tritant == 1 && this.Koord[k].Dreieck1Radius == radius && this.Koord[k].Dreieck1Nummer == nummer)
							{
								array[k] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Drehung120_dreieck2(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int tritant = 0;
			int radius = 0;
			int nummer = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (Figur[i])
				{
					tritant = this.Koord[i].Dreieck2Tritant;
					radius = this.Koord[i].Dreieck2Radius;
					nummer = this.Koord[i].Dreieck2Nummer;
					// The tritant cycles 1 to 2 to 3 to 1, keeping radius and number.
					if (tritant == 1 || tritant == 2)
					{
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].Dreieck2Tritant == tritant + 1 && this.Koord[j].Dreieck2Radius == radius && this.Koord[j].Dreieck2Nummer == nummer)
							{
								array[j] = true;
							}
						}
					}
					if (tritant == 3)
					{
						for (int k = 0; k < Welt.Buttonanzahl; k++)
						{
							if (this.Koord[k].Dreieck2Tritant == 1 && this.Koord[k].Dreieck2Radius == radius && this.Koord[k].Dreieck2Nummer == nummer)
							{
								array[k] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Spiegel0(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			// Works only when the row span is odd. Otherwise it returns an empty figure, which
			// matches Spielfeld only if nothing is set.
			if ((this.Button_X_max - this.Button_X_min) % 2 == 0) return array;
			int zeile = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (this.Spielfeld[i])
				{
					// This mirrors the row inside the bounding box, row' = max + min - row, and
					// keeps the column. With rows 2..7, row 4 maps to 5.
					zeile = this.Button_X_max + this.Button_X_min - this.Koord[i].X;
					for (int j = 0; j < Welt.Buttonanzahl; j++)
					{
						if (this.Koord[j].X == zeile && this.Koord[j].Y == this.Koord[i].Y)
						{
							array[j] = true;
						}
					}
				}
			}
			return array;
		}

		public bool[] Spiegel30(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int luroY = 0;
			// The mirror is built only when the LuroY span is even. Otherwise the result stays all
			// false.
			if ((this.Button_LuroY_max - this.Button_LuroY_min) % 2 == 0)
			{
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (this.Spielfeld[i])
					{
						luroY = this.Button_LuroY_max + this.Button_LuroY_min - this.Koord[i].LuroY;
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].LuroY == luroY && this.Koord[j].LuroX == this.Koord[i].LuroX)
							{
								array[j] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Spiegel60(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			// Works only when the LoruX span is odd. Otherwise the result is empty.
			if ((this.Button_LoruX_max - this.Button_LoruX_min) % 2 == 0) return array;
			int loruX = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (this.Spielfeld[i])
				{
					loruX = this.Button_LoruX_max + this.Button_LoruX_min - this.Koord[i].LoruX;
					for (int j = 0; j < Welt.Buttonanzahl; j++)
					{
						if (this.Koord[j].LoruX == loruX && this.Koord[j].LoruY == this.Koord[i].LoruY)
						{
							array[j] = true;
						}
					}
				}
			}
			return array;
		}

		public bool[] Spiegel90(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int spalte = 0;
			// The mirror is built only when the column span is even. Otherwise the result stays
			// all false.
			if ((this.Button_Y_max - this.Button_Y_min) % 2 == 0)
			{
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (this.Spielfeld[i])
					{
						spalte = this.Button_Y_max + this.Button_Y_min - this.Koord[i].Y;
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].Y == spalte && this.Koord[j].X == this.Koord[i].X)
							{
								array[j] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public bool[] Spiegel120(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			// Works only when the LuroX span is odd. Otherwise the result is empty.
			if ((this.Button_LuroX_max - this.Button_LuroX_min) % 2 == 0) return array;
			int luroX = 0;
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (this.Spielfeld[i])
				{
					luroX = this.Button_LuroX_max + this.Button_LuroX_min - this.Koord[i].LuroX;
					for (int j = 0; j < Welt.Buttonanzahl; j++)
					{
						if (this.Koord[j].LuroX == luroX && this.Koord[j].LuroY == this.Koord[i].LuroY)
						{
							array[j] = true;
						}
					}
				}
			}
			return array;
		}

		public bool[] Spiegel150(bool[] Figur)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			int loruY = 0;
			// The mirror is built only when the LoruY span is even. Otherwise the result stays all
			// false.
			if ((this.Button_LoruY_max - this.Button_LoruY_min) % 2 == 0)
			{
				for (int i = 0; i < Welt.Buttonanzahl; i++)
				{
					if (this.Spielfeld[i])
					{
						loruY = this.Button_LoruY_max + this.Button_LoruY_min - this.Koord[i].LoruY;
						for (int j = 0; j < Welt.Buttonanzahl; j++)
						{
							if (this.Koord[j].LoruY == loruY && this.Koord[j].LoruX == this.Koord[i].LoruX)
							{
								array[j] = true;
							}
						}
					}
				}
			}
			return array;
		}

		public int ButtonVerschieben(int button, int x, int y)
		{
			int result = 0;
			// button is 1-based, so Koord is read at button - 1. x is added to the row and y to
			// the column.
			int zeile = this.Koord[button - 1].X + x;
			int spalte = this.Koord[button - 1].Y + y;
			if (zeile > 0 && zeile < Welt.Zeilenanzahl + 1 && spalte > 0 && spalte < Welt.Spaltenanzahl + 1)
			{
				// This gives the 1-based number of the target cell. With 10 columns, row 3 and
				// column 5 give 5 + 2 * 10 = 25. Any target outside rows 1..Zeilenanzahl or
				// columns 1..Spaltenanzahl yields 0.
				result = spalte + (zeile - 1) * Welt.Spaltenanzahl;
			}
			return result;
		}

		public void FigurVerschieben(int x, int y)
		{
			// The shift is built in a separate array first. Writing into Spielfeld while still
			// reading it would let moved cells be shifted again.
			bool[] array = new bool[Welt.Buttonanzahl];
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (this.Spielfeld[i])
				{
					// ButtonVerschieben returns 0 for a target off the board, so 0 - 1 = -1 fails
					// the first test and that cell is dropped. The shifted figure can have fewer
					// cells than Spielfeld.
					if (this.ButtonVerschieben(i + 1, x, y) - 1 >= 0 && this.ButtonVerschieben(i + 1, x, y) - 1 < Welt.Buttonanzahl + 1)
					{
						array[this.ButtonVerschieben(i + 1, x, y) - 1] = true;
					}
				}
			}
			// Every entry of Spielfeld is overwritten, so cells lost off the board are cleared
			// too.
			for (int j = 0; j < Welt.Buttonanzahl; j++)
			{
				if (array[j])
				{
					this.Spielfeld[j] = true;
				}
				else
				{
					this.Spielfeld[j] = false;
				}
			}
		}

		public bool[] FigurVerschiebenKopie(int x, int y)
		{
			bool[] array = new bool[Welt.Buttonanzahl];
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (this.Spielfeld[i])
				{
					if (this.ButtonVerschieben(i + 1, x, y) - 1 >= 0 && this.ButtonVerschieben(i + 1, x, y) - 1 < Welt.Buttonanzahl + 1)
					{
						array[this.ButtonVerschieben(i + 1, x, y) - 1] = true;
					}
				}
			}
			return array;
		}

		public bool[] FigurButtonInMitteWabe(int button)
		{
			// Shifts the whole figure so that the given 1-based button lands on the cell of
			// Koord[186]. The result is a new array, and Spielfeld is not changed.
			return this.FigurVerschiebenKopie(this.Koord[186].X - this.Koord[button - 1].X, this.Koord[186].Y - this.Koord[button - 1].Y);
		}

		public bool[] FigurButtonInMitteDreieck2(int button)
		{
			// Same as FigurButtonInMitteWabe, but the given button lands on the cell of
			// Koord[187].
			return this.FigurVerschiebenKopie(this.Koord[187].X - this.Koord[button - 1].X, this.Koord[187].Y - this.Koord[button - 1].Y);
		}

		public bool FigurenGleich(bool[] figur1, bool[] figur2)
		{
			bool result = true;
			// Only the first Buttonanzahl entries are compared, so both arrays must be at least
			// that long. The method returns false at the first difference.
			for (int i = 0; i < Welt.Buttonanzahl; i++)
			{
				if (figur1[i] != figur2[i])
				{
					result = false;
					break;
				}
			}
			return result;
		}

		public int[] sortstring(int i)
		{
			int[] result = new int[12];
			int nummer = 1;
			for (int j = 0; j < 12; j++)
			{
				// Each character of bin[i] must be '0' or '1'; anything else makes Convert.ToInt32
				// throw.
				if (Convert.ToInt32(this.bin[i][j].ToString()) == 1)
				{
					// Each '1' gets its running number and each '0' stays 0. "011011..." gives 0,
					// 1, 2, 0, 3, 4 and so on.
					result[j] = nummer;
					nummer++;
				}
			}
			return result;
		}

		public void angezeigenLoesung(int i)
		{
			// The set-field count is six per stone, so 66 fields map to the eleven-stone display.
			// A count that is not one of these multiples shows nothing.
			switch (this.AnzahlGesetzterFelder)
			{
			case 12:
				this.LoesungAnzeigen2(i);
				break;
			case 18:
				this.LoesungAnzeigen3(i);
				break;
			case 24:
				this.LoesungAnzeigen4(i);
				break;
			case 30:
				this.LoesungAnzeigen5(i);
				break;
			case 36:
				this.LoesungAnzeigen6(i);
				break;
			case 42:
				this.LoesungAnzeigen7(i);
				break;
			case 48:
				this.LoesungAnzeigen8(i);
				break;
			case 54:
				this.LoesungAnzeigen9(i);
				break;
			case 60:
				this.LoesungAnzeigen10(i);
				break;
			case 66:
				this.LoesungAnzeigen11(i);
				break;
			case 72:
				this.LoesungAnzeigen(i);
				break;
			}
		}

		public void LoesungAnzeigen11(int i)
		{
			// reId is evaluated once per stone before painting. All six buttons of a stone are
			// then shown with the same value.
			int[] array = new int[11];
			array[0] = this.reId(this.Loesung11[i].Stein1);
			array[1] = this.reId(this.Loesung11[i].Stein2);
			array[2] = this.reId(this.Loesung11[i].Stein3);
			array[3] = this.reId(this.Loesung11[i].Stein4);
			array[4] = this.reId(this.Loesung11[i].Stein5);
			array[5] = this.reId(this.Loesung11[i].Stein6);
			array[6] = this.reId(this.Loesung11[i].Stein7);
			array[7] = this.reId(this.Loesung11[i].Stein8);
			array[8] = this.reId(this.Loesung11[i].Stein9);
			array[9] = this.reId(this.Loesung11[i].Stein10);
			array[10] = this.reId(this.Loesung11[i].Stein11);
			this.anzeige(array[0], this.Loesung11[i].Stein1.ButtonW1);
			this.anzeige(array[0], this.Loesung11[i].Stein1.ButtonW2);
			this.anzeige(array[0], this.Loesung11[i].Stein1.ButtonW3);
			this.anzeige(array[0], this.Loesung11[i].Stein1.ButtonW4);
			this.anzeige(array[0], this.Loesung11[i].Stein1.ButtonW5);
			this.anzeige(array[0], this.Loesung11[i].Stein1.ButtonW6);
			this.anzeige(array[1], this.Loesung11[i].Stein2.ButtonW1);
			this.anzeige(array[1], this.Loesung11[i].Stein2.ButtonW2);
			this.anzeige(array[1], this.Loesung11[i].Stein2.ButtonW3);
			this.anzeige(array[1], this.Loesung11[i].Stein2.ButtonW4);
			this.anzeige(array[1], this.Loesung11[i].Stein2.ButtonW5);
			this.anzeige(array[1], this.Loesung11[i].Stein2.ButtonW6);
			this.anzeige(array[2], this.Loesung11[i].Stein3.ButtonW1);
			this.anzeige(array[2], this.Loesung11[i].Stein3.ButtonW2);
			this.anzeige(array[2], this.Loesung11[i].Stein3.ButtonW3);
			this.anzeige(array[2], this.Loesung11[i].Stein3.ButtonW4);
			this.anzeige(array[2], this.Loesung11[i].Stein3.ButtonW5);
			this.anzeige(array[2], this.Loesung11[i].Stein3.ButtonW6);
			this.anzeige(array[3], this.Loesung11[i].Stein4.ButtonW1);
			this.anzeige(array[3], this.Loesung11[i].Stein4.ButtonW2);
			this.anzeige(array[3], this.Loesung11[i].Stein4.ButtonW3);
			this.anzeige(array[3], this.Loesung11[i].Stein4.ButtonW4);
			this.anzeige(array[3], this.Loesung11[i].Stein4.ButtonW5);
			this.anzeige(array[3], this.Loesung11[i].Stein4.ButtonW6);
			this.anzeige(array[4], this.Loesung11[i].Stein5.ButtonW1);
			this.anzeige(array[4], this.Loesung11[i].Stein5.ButtonW2);
			this.anzeige(array[4], this.Loesung11[i].Stein5.ButtonW3);
			this.anzeige(array[4], this.Loesung11[i].Stein5.ButtonW4);
			this.anzeige(array[4], this.Loesung11[i].Stein5.ButtonW5);
			this.anzeige(array[4], this.Loesung11[i].Stein5.ButtonW6);
			this.anzeige(array[5], this.Loesung11[i].Stein6.ButtonW1);
			this.anzeige(array[5], this.Loesung11[i].Stein6.ButtonW2);
			this.anzeige(array[5], this.Loesung11[i].Stein6.ButtonW3);
			this.anzeige(array[5], this.Loesung11[i].Stein6.ButtonW4);
			this.anzeige(array[5], this.Loesung11[i].Stein6.ButtonW5);
			this.anzeige(array[5], this.Loesung11[i].Stein6.ButtonW6);
			this.anzeige(array[6], this.Loesung11[i].Stein7.ButtonW1);
			this.anzeige(array[6], this.Loesung11[i].Stein7.ButtonW2);
			this.anzeige(array[6], this.Loesung11[i].Stein7.ButtonW3);
			this.anzeige(array[6], this.Loesung11[i].Stein7.ButtonW4);
			this.anzeige(array[6], this.Loesung11[i].Stein7.ButtonW5);
			this.anzeige(array[6], this.Loesung11[i].Stein7.ButtonW6);
			this.anzeige(array[7], this.Loesung11[i].Stein8.ButtonW1);
			this.anzeige(array[7], this.Loesung11[i].Stein8.ButtonW2);
			this.anzeige(array[7], this.Loesung11[i].Stein8.ButtonW3);
			this.anzeige(array[7], this.Loesung11[i].Stein8.ButtonW4);
			this.anzeige(array[7], this.Loesung11[i].Stein8.ButtonW5);
			this.anzeige(array[7], this.Loesung11[i].Stein8.ButtonW6);
			this.anzeige(array[8], this.Loesung11[i].Stein9.ButtonW1);
			this.anzeige(array[8], this.Loesung11[i].Stein9.ButtonW2);
			this.anzeige(array[8], this.Loesung11[i].Stein9.ButtonW3);
			this.anzeige(array[8], this.Loesung11[i].Stein9.ButtonW4);
			this.anzeige(array[8], this.Loesung11[i].Stein9.ButtonW5);
			this.anzeige(array[8], this.Loesung11[i].Stein9.ButtonW6);
			this.anzeige(array[9], this.Loesung11[i].Stein10.ButtonW1);
			this.anzeige(array[9], this.Loesung11[i].Stein10.ButtonW2);
			this.anzeige(array[9], this.Loesung11[i].Stein10.ButtonW3);
			this.anzeige(array[9], this.Loesung11[i].Stein10.ButtonW4);
			this.anzeige(array[9], this.Loesung11[i].Stein10.ButtonW5);
			this.anzeige(array[9], this.Loesung11[i].Stein10.ButtonW6);
			this.anzeige(array[10], this.Loesung11[i].Stein11.ButtonW1);
			this.anzeige(array[10], this.Loesung11[i].Stein11.ButtonW2);
			this.anzeige(array[10], this.Loesung11[i].Stein11.ButtonW3);
			this.anzeige(array[10], this.Loesung11[i].Stein11.ButtonW4);
			this.anzeige(array[10], this.Loesung11[i].Stein11.ButtonW5);
			this.anzeige(array[10], this.Loesung11[i].Stein11.ButtonW6);
		}

		private void nueberk11()
		{
			this.bin = new string[12];
			int anzahl = 0;
			// Covers all 12-bit patterns, 0 to 4095.
			string[] array = new string[4096];
			for (int i = 0; i < 4096; i++)
			{
				array[i] = Convert.ToString(i, 2);
			}
			for (int j = 0; j < array.Length; j++)
			{
				// Exactly 12 of these patterns have eleven 1 bits, which fills bin with no index
				// overflow. They are stored in ascending order, so the first is 2047.
				if (array[j].Count((char c) => c == '1') == 11)
				{
					this.bin[anzahl] = array[j];
					anzahl++;
				}
			}
			for (int k = 0; k < this.bin.Length; k++)
			{
				// Convert.ToString drops leading zeros, so 2047 becomes "011111111111" after
				// padding. Every entry ends up exactly 12 characters long.
				while (this.bin[k].Length < 12)
				{
					this.bin[k] = "0" + this.bin[k];
				}
			}
		}

		public void ButtonnummernUmrechnen11()
		{
			this.Buttonnummern = new int[66];
			this.ButtonnummernReverse = new int[Welt.Buttonanzahl];
			int k = 0;
			for (int i = 0; i < Welt.Zeilenanzahl * Welt.Spaltenanzahl; i++)
			{
				// The set cells are numbered 0..65 in index order, and any set cell after the 66th
				// is ignored. 66 matches eleven stones of six buttons each.
				if (this.Spielfeld[i] && k < 66)
				{
					this.Buttonnummern[k] = i;
					// For unset cells ButtonnummernReverse stays 0. That is the same value as the
					// first set cell, so it only means something for set cells.
					this.ButtonnummernReverse[i] = k;
					k++;
				}
			}
		}
	}
}
