using System;
using System.Windows.Forms;

namespace Tangram
{
    public partial class Form1 : Form
    {
		private void btnStart_Click(object sender, EventArgs e)
		{
			if (LoesenIstFertig)
			{
				if (AnzahlGesetzterFelder == 112)
				{
					this.LoesungErrechnen();
				}
				else
				{
					if (AnzahlGesetzterFelder == 104)
					{
						this.LoesungErrechnen13();
					}
					else
					{
						if (AnzahlGesetzterFelder == 96)
						{
							this.LoesungErrechnen12();
						}
						else
						{
							if (AnzahlGesetzterFelder == 88)
							{
								this.LoesungErrechnen11();
							}
							else
							{
								if (AnzahlGesetzterFelder == 80)
								{
									this.LoesungErrechnen10();
								}
								else
								{
									if (AnzahlGesetzterFelder == 72)
									{
										this.LoesungErrechnen9();
									}
									else
									{
										if (AnzahlGesetzterFelder == 64)
										{
											this.LoesungErrechnen8();
										}
										else
										{
											if (AnzahlGesetzterFelder == 56)
											{
												this.LoesungErrechnen7();
											}
											else
											{
												if (AnzahlGesetzterFelder == 48)
												{
													this.LoesungErrechnen6();
												}
												else
												{
													if (AnzahlGesetzterFelder == 40)
													{
														this.LoesungErrechnen5();
													}
													else
													{
														if (AnzahlGesetzterFelder == 32)
														{
															this.LoesungErrechnen4();
														}
														else
														{
															if (AnzahlGesetzterFelder == 24)
															{
																this.LoesungErrechnen3();
															}
															else
															{
																if (AnzahlGesetzterFelder == 16)
																{
																	this.LoesungErrechnen2();
																}
																else
																{
																	MessageBox.Show(" Die Anzahl gesetzter Felder muss 112, 104, 96, 88, 80, 72, 64, 56, 48, 40, 32, 24, oder 16 betragen!");
																	this.clear2();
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
			else
			{
				Stop = true;
			}
		}
		private void btnoben_Click(object sender, EventArgs e)
		{
			bool[] Spielfeld2 = new bool[400];
			for (int i = 0; i < 360; i++)
			{
				Spielfeld2[i] = Spielfeld[i + 40];
			}
			for (int i = 0; i < 400; i++)
			{
				Spielfeld[i] = Spielfeld2[i];
			}
			AnzahlGesetzterFelder = 0;
			for (int i = 0; i < 400; i++)
			{
				if (Spielfeld[i])
				{
					AnzahlGesetzterFelder++;
				}
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			this.clear2();
		}
		private void btnunten_Click(object sender, EventArgs e)
		{
			bool[] Spielfeld2 = new bool[400];
			for (int i = 40; i < 400; i++)
			{
				Spielfeld2[i] = Spielfeld[i - 40];
			}
			for (int i = 0; i < 400; i++)
			{
				Spielfeld[i] = Spielfeld2[i];
			}
			AnzahlGesetzterFelder = 0;
			for (int i = 0; i < 400; i++)
			{
				if (Spielfeld[i])
				{
					AnzahlGesetzterFelder++;
				}
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			this.clear2();
		}
		private void btnLinks_Click(object sender, EventArgs e)
		{
			bool[] Spielfeld2 = new bool[400];
			for (int i = 0; i < 400; i++)
			{
				if (i % 40 > 3)
				{
					Spielfeld2[i - 4] = Spielfeld[i];
				}
			}
			for (int i = 0; i < 400; i++)
			{
				Spielfeld[i] = Spielfeld2[i];
			}
			AnzahlGesetzterFelder = 0;
			for (int i = 0; i < 400; i++)
			{
				if (Spielfeld[i])
				{
					AnzahlGesetzterFelder++;
				}
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			this.clear2();
		}
		private void btnrechts_Click(object sender, EventArgs e)
		{
			bool[] Spielfeld2 = new bool[400];
			for (int i = 0; i < 396; i++)
			{
				if ((i + 4) % 40 != 0 && (i + 4) % 40 != 1 && (i + 4) % 40 != 2 && (i + 4) % 40 != 3)
				{
					Spielfeld2[i + 4] = Spielfeld[i];
				}
			}
			for (int i = 0; i < 400; i++)
			{
				Spielfeld[i] = Spielfeld2[i];
			}
			AnzahlGesetzterFelder = 0;
			for (int i = 0; i < 400; i++)
			{
				if (Spielfeld[i])
				{
					AnzahlGesetzterFelder++;
				}
			}
			lblGesetzteFelder.Text = AnzahlGesetzterFelder.ToString();
			this.clear2();
		}
    }
}
