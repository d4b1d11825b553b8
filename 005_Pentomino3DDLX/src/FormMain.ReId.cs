/*
 * Identifies a solution piece by comparing it with a fixed catalogue of Stein entries that reId
 * builds on every call. Each catalogue entry is first moved until IstImSpielfeld reports true. The
 * solution piece is then turned into an int array by remove. That array is compared through
 * sindgleich with each entry's ButtonW1 to ButtonW5 values, in catalogue order, and the Id of the
 * first entry accepted is returned, or 0 when none is. The catalogue objects are locals of reId,
 * so the moves made on them here do not carry over from one call to the next.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;

namespace Pentomino3D_DLX
{
	public partial class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns the Id of the first catalogue entry whose five ButtonW values sindgleich accepts
		/// as equal to remove(loesungsstein). loesungsstein is used only as the argument to remove;
		/// the method reads nothing else from it.
		/// </summary>
		public int reId (Stein loesungsstein)
		{
			// Result for an unrecognised piece. It is assigned only inside the match branch below,
			// so a caller gets 0 back whenever no catalogue entry is accepted.
			int Id = 0;
			
			// The catalogue starts here. Every entry is built from sixteen integers. The first
			// runs from 1 to 12 across the table and splits the rows into groups. The next three
			// are 1, 1, 1 in every row. The last twelve vary and include zeros and negatives.
			// Stein_P_W3, for example, gets 1, then 1, 1, 1, then 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1,
			// 0.
			Stein Stein_P_W3 = new Stein (1, 1, 1, 1, 0, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1);
			Stein Stein_P_W2 = new Stein (1, 1, 1, 1, 0, 1, 1, 1, 1, 2, 2, 1, 1, 1, 1, 0);
			Stein Stein_P_W0 = new Stein (1, 1, 1, 1, 1, 1, 2, 1, 2, 1, 1, 1, 0, 1, 0, 1);
			// Second group, three entries with first argument 2. The letter in a variable name
			// does not choose the group. Stein_F_W0S here takes 2, while Stein_F_W12S further down
			// takes 11, and only the constructor arguments reach the Stein.
			Stein Stein_F_W0S = new Stein (2, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5, 1);
			Stein Stein_F_W0O = new Stein (2, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 5);
			Stein Stein_F_W3O = new Stein (2, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -3, 1, 1);
			// Third group, twelve entries with first argument 3. Several of them have negative
			// values, such as the -1 values in Stein_T_W22S.
			Stein Stein_T_W01S = new Stein (3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2, 1);
			Stein Stein_T_W01O = new Stein (3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3, 1);
			Stein Stein_T_W22S = new Stein (3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0, 1);
			Stein Stein_T_W2 = new Stein (3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1, 1);
			Stein Stein_T_W0S = new Stein (3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 3, 1, 2);
			Stein Stein_T_W0O = new Stein (3, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 2, 1, -1);
			Stein Stein_T_W2O = new Stein (3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, -1, 1, 0);
			Stein Stein_T_W1S = new Stein (3, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, 0, 1, 3);
			Stein Stein_T_W02S = new Stein (3, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 2, -1);
			Stein Stein_T_W01Y = new Stein (3, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 3, 2);
			Stein Stein_T_W2Y = new Stein (3, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, 0, 3);
			Stein Stein_T_W22Y = new Stein (3, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, -1, 0);
			// Fourth group, twelve entries with first argument 4.
			Stein Stein_V_W012O = new Stein (4, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3, 1);
			Stein Stein_V_W1S = new Stein (4, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1, 1);
			Stein Stein_V_W12S = new Stein (4, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1, 1);
			Stein Stein_V_W0S = new Stein (4, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1, 1);
			Stein Stein_V_W1O = new Stein (4, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 1, 1, 3);
			Stein Stein_V_W2O = new Stein (4, 1, 1, 1, 1, 1, 0, 2, 1, 0, 3, 1, 0, 3, 1, 1);
			Stein Stein_V_W0 = new Stein (4, 1, 1, 1, 0, 1, 1, 0, 1, 0, 0, 1, -1, 1, 1, -1);
			Stein Stein_V_W012S = new Stein (4, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 1);
			Stein Stein_V_W0Y = new Stein (4, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, 1);
			Stein Stein_V_W012Y = new Stein (4, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 1, 3);
			Stein Stein_V_W1Y = new Stein (4, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 1);
			Stein Stein_V_W2Y = new Stein (4, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, 0, -1, 1, 1, -1);
			// Fifth group, twelve entries with first argument 5.
			Stein Stein_X_W0S = new Stein (5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3, 1);
			Stein Stein_X_W0Y = new Stein (5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3, 1);
			Stein Stein_X_W12Y = new Stein (5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1, 1);
			Stein Stein_X_W1S = new Stein (5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1, 1);
			Stein Stein_X_W2O = new Stein (5, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 1, 2, 3, 1, 3);
			Stein Stein_X_W1O = new Stein (5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, -1, 3, 1, -1);
			Stein Stein_X_W1 = new Stein (5, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 1, 0, -1, 1, -1);
			Stein Stein_X_W02S = new Stein (5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 3, -1, 1, 3);
			Stein Stein_X_W2 = new Stein (5, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, -1, 1, 3, -1);
			Stein Stein_X_W02O = new Stein (5, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 3, 2, 1, 3, 3);
			Stein Stein_X_W01Y = new Stein (5, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 3, 1, -1, 3);
			Stein Stein_X_W01S = new Stein (5, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -1, 0, 1, -1, -1);
			// Sixth group, twelve entries with first argument 6.
			Stein Stein_Z_W0S = new Stein (6, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
			Stein Stein_Z_W22S = new Stein (6, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
			Stein Stein_Z_W2 = new Stein (6, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1, 1);
			Stein Stein_Z_W0O = new Stein (6, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1, 1);
			Stein Stein_Z_W0 = new Stein (6, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 3, 1, 3);
			Stein Stein_Z_W12O = new Stein (6, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, -1);
			Stein Stein_Z_W1 = new Stein (6, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -1, 1, -1);
			Stein Stein_Z_W02Y = new Stein (6, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 3);
			Stein Stein_Z_W1Y = new Stein (6, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, -1);
			Stein Stein_Z_W0Y = new Stein (6, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 3, 3);
			Stein Stein_Z_W1S = new Stein (6, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 3);
			Stein Stein_Z_W12Y = new Stein (6, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -1, -1);
			// Seventh group, twelve entries with first argument 7.
			Stein Stein_Y_W3S = new Stein (7, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3, 1);
			Stein Stein_Y_W0Y = new Stein (7, 1, 1, 1, 0, 1, 1, 0, 2, 1, 0, 3, 1, -1, 3, 1);
			Stein Stein_Y_W02O = new Stein (7, 1, 1, 1, 1, 0, 1, 2, 0, 1, 3, 0, 1, 3, -1, 1);
			Stein Stein_Y_W3O = new Stein (7, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3, 1);
			Stein Stein_Y_W0S = new Stein (7, 1, 1, 1, 1, 1, 2, 2, 1, 2, 3, 1, 2, 3, 1, 3);
			Stein Stein_Y_W0 = new Stein (7, 1, 1, 1, 2, 1, 1, 2, 1, 0, 2, 1, -1, 3, 1, -1);
			Stein Stein_Y_W12S = new Stein (7, 1, 1, 1, 1, 1, 2, 0, 1, 2, -1, 1, 2, -1, 1, 3);
			Stein Stein_Y_W292O = new Stein (7, 1, 1, 1, 2, 1, 1, 2, 1, 2, 2, 1, 3, 3, 1, 3);
			Stein Stein_Y_W0O = new Stein (7, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 2, -1, 1, 3, -1);
			Stein Stein_Y_W1 = new Stein (7, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 3, 2, 1, 3, 3);
			Stein Stein_Y_W12O = new Stein (7, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 2, 3, 1, 3, 3);
			Stein Stein_Y_W1O = new Stein (7, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, -1, 2, 1, -1, 3);
			// Eighth group, twenty-four entries with first argument 8. This is twice the size of
			// the groups 3 to 7.
			Stein Stein_N_W12S = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4, 1);
			Stein Stein_N_W1 = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2, 1);
			Stein Stein_N_W12OS = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2, 1);
			Stein Stein_N_W1S = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0, 1);
			Stein Stein_N_W0S = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4, 1);
			Stein Stein_N_W22O = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0, 1);
			Stein Stein_N_W0 = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2, 1);
			Stein Stein_N_W0O = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2, 1);
			Stein Stein_N_0Y = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 2, 1, 4);
			Stein Stein_N_W2 = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 0);
			Stein Stein_N_W1Y = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 0, 1, -2);
			Stein Stein_N_W22 = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 2);
			Stein Stein_N_W12O = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 0, 1, 4);
			Stein Stein_N_W01O = new Stein (8, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 1, 2);
			Stein Stein_N_W0Y = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 2, 1, -2);
			Stein Stein_N_W2Y = new Stein (8, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 1, 0);
			Stein Stein_N_W1O = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 2);
			Stein Stein_N_W01S = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 0, 4);
			Stein Stein_N_W02Y = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 0);
			Stein Stein_N_W01Y = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 2, -2);
			Stein Stein_N_W02O = new Stein (8, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 1, 4, 0);
			Stein Stein_N_W02 = new Stein (8, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 4, 1, 2, 4);
			Stein Stein_N_W12Y = new Stein (8, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 1, -2, 2);
			Stein Stein_N_W2S = new Stein (8, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, -2, 1, 0, -2);
			// Ninth group, twenty-four entries with first argument 9.
			Stein Stein_Q_W02 = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3, 1);
			Stein Stein_Q_W0S = new Stein (9, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2, 1);
			Stein Stein_Q_W2 = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1, 1);
			Stein Stein_Q_W01 = new Stein (9, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0, 1);
			Stein Stein_Q_W1O = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1, 1);
			Stein Stein_Q_0O = new Stein (9, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2, 1);
			Stein Stein_Q_W1S = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3, 1);
			Stein Stein_Q_W22 = new Stein (9, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0, 1);
			Stein Stein_Q_W0O = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 2, 1, 3);
			Stein Stein_Q_W0Y = new Stein (9, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 3, 1, 0);
			Stein Stein_Q_W2Y = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, 0, 1, -1);
			Stein Stein_Q_W2O = new Stein (9, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, -1, 1, 2);
			Stein Stein_Q_W01O = new Stein (9, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 2, 1, -1);
			Stein Stein_Q_W0 = new Stein (9, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, -1, 1, 0);
			Stein Stein_Q_W0SS = new Stein (9, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, 0, 1, 3);
			Stein Stein_Q_W1SS = new Stein (9, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 3, 1, 2);
			Stein Stein_Q_W012 = new Stein (9, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 3, 0);
			Stein Stein_Q_W1Y = new Stein (9, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 2, 3);
			Stein Stein_Q_W2YO = new Stein (9, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, -1, 2);
			Stein Stein_Q_W22Y = new Stein (9, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, 0, -1);
			Stein Stein_Q_W02Y = new Stein (9, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 3, 2);
			Stein Stein_Q_W02S = new Stein (9, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, 0, 3);
			Stein Stein_Q_W02O = new Stein (9, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, -1, 0);
			Stein Stein_Q_W21Y = new Stein (9, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 2, -1);
			// Tenth group, twenty-four entries with first argument 10. They carry the same Q
			// prefix as the ninth group, but a match here comes from an entry built with 10. The
			// name prefix alone does not tell which group number a Q-named row belongs to.
			Stein Stein_Q_W22OY = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2, 1);
			Stein Stein_Q_W0SY = new Stein (10, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4, 1);
			Stein Stein_Q_W22SY = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0, 1);
			Stein Stein_Q_W012SY = new Stein (10, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2, 1);
			Stein Stein_Q_W01SY = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0, 1);
			Stein Stein_Q_W0OY = new Stein (10, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4, 1);
			Stein Stein_Q_W1OY = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2, 1);
			Stein Stein_Q_W12Y = new Stein (10, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2, 1);
			Stein Stein_Q_W0SSO = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 2, 4, 1, 2);
			Stein Stein_Q_W0OS = new Stein (10, 1, 1, 1, 1, 1, 0, 2, 1, 0, 2, 1, -1, 2, 1, -2);
			Stein Stein_Q_W2YY = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 0, -2, 1, 0);
			Stein Stein_Q_W0YS = new Stein (10, 1, 1, 1, 1, 1, 2, 0, 1, 2, 0, 1, 3, 0, 1, 4);
			Stein Stein_Q_W2OY = new Stein (10, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 0, 4, 1, 0);
			Stein Stein_Q_W2YS = new Stein (10, 1, 1, 1, 1, 1, 0, 0, 1, 0, 0, 1, -1, 0, 1, -2);
			Stein Stein_Q_W1SY = new Stein (10, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 2, -2, 1, 2);
			Stein Stein_Q_W012Y = new Stein (10, 1, 1, 1, 1, 1, 2, 2, 1, 2, 2, 1, 3, 2, 1, 4);
			Stein Stein_Q_W0SYY = new Stein (10, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 2, -1, 1, 2, -2);
			Stein Stein_Q_W01SSY = new Stein (10, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 2, 1, 4, 2);
			Stein Stein_Q_W0SSY = new Stein (10, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 0, 3, 1, 0, 4);
			Stein Stein_Q_W0ZS = new Stein (10, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 0, 1, -2, 0);
			Stein Stein_Q_W1 = new Stein (10, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 2, 3, 1, 2, 4);
			Stein Stein_Q_W0Z = new Stein (10, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 2, 1, -2, 2);
			Stein Stein_Q_W1OO = new Stein (10, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 0, -1, 1, 0, -2);
			Stein Stein_Q_W0OO = new Stein (10, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 0, 1, 4, 0);
			// Eleventh group, twenty-four entries with first argument 11. Their F prefix is shared
			// with the three rows of the second group, which were built with 2.
			Stein Stein_F_W12S = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2, 1);
			Stein Stein_F_W11 = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3, 1);
			Stein Stein_F_W02OS = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0, 1);
			Stein Stein_F_W11S = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1, 1);
			Stein Stein_F_W01O = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0, 1);
			Stein Stein_F_W01 = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3, 1);
			Stein Stein_F_W1 = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2, 1);
			Stein Stein_F_W02S = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1, 1);
			Stein Stein_F_W1S = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 2, 3, 1, 2);
			Stein Stein_F_W2 = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 2, 1, 0, 2, 1, -1);
			Stein Stein_F_W022 = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 0, -1, 1, 0);
			Stein Stein_F_W0SY = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 0, 1, 2, 0, 1, 3);
			Stein Stein_F_W2O = new Stein (11, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 1, 0, 3, 1, 0);
			Stein Stein_F_W0 = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 0, 1, 0, 0, 1, -1);
			Stein Stein_F_W0OY = new Stein (11, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 1, 2, -1, 1, 2);
			Stein Stein_F_W1Y = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 2, 1, 2, 2, 1, 3);
			Stein Stein_F_W12O = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 2, 0, 1, 2, -1);
			Stein Stein_F_W0OS = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 2, 1, 3, 2);
			Stein Stein_F_W0SS = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 0, 2, 1, 0, 3);
			Stein Stein_F_W21 = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 0, 1, -1, 0);
			Stein Stein_F_W22S = new Stein (11, 1, 1, 1, 1, 1, 2, 1, 1, 3, 1, 2, 2, 1, 2, 3);
			Stein Stein_F_W01Y = new Stein (11, 1, 1, 1, 1, 0, 1, 1, -1, 1, 1, 0, 2, 1, -1, 2);
			Stein Stein_F_W2YY = new Stein (11, 1, 1, 1, 1, 1, 0, 1, 1, -1, 1, 0, 0, 1, 0, -1);
			Stein Stein_F_W2Y = new Stein (11, 1, 1, 1, 1, 2, 1, 1, 3, 1, 1, 2, 0, 1, 3, 0);
			// Twelfth group, twenty-four entries with first argument 12. These are named only by a
			// running number.
			Stein Stein_Id12_01 = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1, 1);
			Stein Stein_Id12_02 = new Stein (12, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4, 1);
			Stein Stein_Id12_03 = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1, 1);
			Stein Stein_Id12_04 = new Stein (12, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2, 1);
			Stein Stein_Id12_05 = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1, 1);
			Stein Stein_Id12_06 = new Stein (12, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4, 1);
			Stein Stein_Id12_07 = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1, 1);
			Stein Stein_Id12_08 = new Stein (12, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2, 1);
			Stein Stein_Id12_09 = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 1, 2, 3, 1, 1, 4, 1, 1);
			Stein Stein_Id12_10 = new Stein (12, 1, 1, 1, 1, 1, 0, 2, 1, 0, 1, 1, -1, 1, 1, -2);
			Stein Stein_Id12_11 = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 1, 0, -1, 1, 1, -2, 1, 1);
			Stein Stein_Id12_12 = new Stein (12, 1, 1, 1, 1, 1, 2, 0, 1, 2, 1, 1, 3, 1, 1, 4);
			Stein Stein_Id12_13 = new Stein (12, 1, 1, 1, 2, 1, 1, 2, 1, 0, 3, 1, 1, 4, 1, 1);
			Stein Stein_Id12_14 = new Stein (12, 1, 1, 1, 1, 1, 0, 0, 1, 0, 1, 1, -1, 1, 1, -2);
			Stein Stein_Id12_15 = new Stein (12, 1, 1, 1, 0, 1, 1, 0, 1, 2, -1, 1, 1, -2, 1, 1);
			Stein Stein_Id12_16 = new Stein (12, 1, 1, 1, 1, 1, 2, 2, 1, 2, 1, 1, 3, 1, 1, 4);
			Stein Stein_Id12_17 = new Stein (12, 1, 1, 1, 1, 1, 0, 1, 2, 0, 1, 1, -1, 1, 1, -2);
			Stein Stein_Id12_18 = new Stein (12, 1, 1, 1, 1, 2, 1, 1, 2, 2, 1, 3, 1, 1, 4, 1);
			Stein Stein_Id12_19 = new Stein (12, 1, 1, 1, 1, 1, 2, 1, 0, 2, 1, 1, 3, 1, 1, 4);
			Stein Stein_Id12_20 = new Stein (12, 1, 1, 1, 1, 0, 1, 1, 0, 0, 1, -1, 1, 1, -2, 1);
			Stein Stein_Id12_21 = new Stein (12, 1, 1, 1, 1, 1, 2, 1, 2, 2, 1, 1, 3, 1, 1, 4);
			Stein Stein_Id12_22 = new Stein (12, 1, 1, 1, 1, 0, 1, 1, 0, 2, 1, -1, 1, 1, -2, 1);
			Stein Stein_Id12_23 = new Stein (12, 1, 1, 1, 1, 1, 0, 1, 0, 0, 1, 1, -1, 1, 1, -2);
			Stein Stein_Id12_24 = new Stein (12, 1, 1, 1, 1, 2, 1, 1, 2, 0, 1, 3, 1, 1, 4, 1);
			// The search below walks this array from index 0 upward, so its order is the priority
			// order. If two entries could both match, the earlier one wins. A Stein declared above
			// but left out of this list would never be searched.
			Stein [] Steinsammlung =  {Stein_P_W3, Stein_P_W2, Stein_P_W0, Stein_F_W0S, Stein_F_W0O, Stein_F_W3O, Stein_T_W01S, Stein_T_W01O, Stein_T_W22S, 
				Stein_T_W2, Stein_T_W0S, Stein_T_W0O, Stein_T_W2O, Stein_T_W1S, Stein_T_W02S, Stein_T_W01Y, Stein_T_W2Y, Stein_T_W22Y, Stein_V_W012O, 
				Stein_V_W1S, Stein_V_W12S, Stein_V_W0S, Stein_V_W1O, Stein_V_W2O, Stein_V_W0, Stein_V_W012S, Stein_V_W0Y, Stein_V_W012Y, Stein_V_W1Y, 
				Stein_V_W2Y, Stein_X_W0S, Stein_X_W0Y, Stein_X_W12Y, Stein_X_W1S, Stein_X_W2O, Stein_X_W1O, Stein_X_W1, Stein_X_W02S, Stein_X_W2, Stein_X_W02O, 
				Stein_X_W01Y, Stein_X_W01S, Stein_Z_W0S, Stein_Z_W22S, Stein_Z_W2, Stein_Z_W0O, Stein_Z_W0, Stein_Z_W12O, Stein_Z_W1, Stein_Z_W02Y, Stein_Z_W1Y, 
				Stein_Z_W0Y, Stein_Z_W1S, Stein_Z_W12Y, Stein_Y_W3S, Stein_Y_W0Y, Stein_Y_W02O, Stein_Y_W3O, Stein_Y_W0S, Stein_Y_W0, Stein_Y_W12S, 
				Stein_Y_W292O, Stein_Y_W0O, Stein_Y_W1, Stein_Y_W12O, Stein_Y_W1O, Stein_N_W12S, Stein_N_W1, Stein_N_W12OS, Stein_N_W1S, Stein_N_W0S, Stein_N_W22O, 
				Stein_N_W0, Stein_N_W0O, Stein_N_0Y, Stein_N_W2, Stein_N_W1Y, Stein_N_W22, Stein_N_W12O, Stein_N_W01O, Stein_N_W0Y, Stein_N_W2Y, Stein_N_W1O, 
				Stein_N_W01S, Stein_N_W02Y, Stein_N_W01Y, Stein_N_W02O, Stein_N_W02, Stein_N_W12Y, Stein_N_W2S, Stein_Q_W02, Stein_Q_W0S, Stein_Q_W2, Stein_Q_W01, 
				Stein_Q_W1O, Stein_Q_0O, Stein_Q_W1S, Stein_Q_W22, Stein_Q_W0O, Stein_Q_W0Y, Stein_Q_W2Y, Stein_Q_W2O, Stein_Q_W01O, Stein_Q_W0, Stein_Q_W0SS, 
				Stein_Q_W1SS, Stein_Q_W012, Stein_Q_W1Y, Stein_Q_W2YO, Stein_Q_W22Y, Stein_Q_W02Y, Stein_Q_W02S, Stein_Q_W02O, Stein_Q_W21Y, Stein_Q_W22OY, Stein_Q_W0SY, Stein_Q_W22SY, Stein_Q_W012SY, 
				Stein_Q_W01SY, Stein_Q_W0OY, Stein_Q_W1OY, Stein_Q_W12Y, Stein_Q_W0SSO, Stein_Q_W0OS, Stein_Q_W2YY, Stein_Q_W0YS, Stein_Q_W2OY, Stein_Q_W2YS, 
				Stein_Q_W1SY, Stein_Q_W012Y, Stein_Q_W0SYY, Stein_Q_W01SSY, Stein_Q_W0SSY, Stein_Q_W0ZS, Stein_Q_W1, Stein_Q_W0Z, Stein_Q_W1OO, Stein_Q_W0OO, 
				Stein_F_W12S, Stein_F_W11, Stein_F_W02OS, Stein_F_W11S, Stein_F_W01O, Stein_F_W01, Stein_F_W1, Stein_F_W02S, Stein_F_W1S, Stein_F_W2, Stein_F_W022, 
				Stein_F_W0SY, Stein_F_W2O, Stein_F_W0, Stein_F_W0OY, Stein_F_W1Y, Stein_F_W12O, Stein_F_W0OS, Stein_F_W0SS, Stein_F_W21, Stein_F_W22S, 
				Stein_F_W01Y, Stein_F_W2YY, Stein_F_W2Y, Stein_Id12_01, Stein_Id12_02, Stein_Id12_03, Stein_Id12_04, Stein_Id12_05, Stein_Id12_06, 
				Stein_Id12_07, Stein_Id12_08, Stein_Id12_09, Stein_Id12_10, Stein_Id12_11, Stein_Id12_12, Stein_Id12_13, Stein_Id12_14, Stein_Id12_15, 
				Stein_Id12_16, Stein_Id12_17, Stein_Id12_18, Stein_Id12_19, Stein_Id12_20, Stein_Id12_21, Stein_Id12_22, Stein_Id12_23, Stein_Id12_24};
			
			// This loop has to finish for all entries before the comparison loop starts, because
			// the ButtonW values are read afterwards. The comparison therefore always sees each
			// entry in its moved state.
			for (int i1 = 0; i1 < Steinsammlung.Length; i1++) 
			{
				// The condition is tested before the first move, so an entry that IstImSpielfeld
				// already accepts gets no call to move. For any other entry, move is called once
				// per failed test. The only way out of the while is IstImSpielfeld returning true.
				while (!(Steinsammlung[i1].IstImSpielfeld ()))
					Steinsammlung[i1].move ();
				
			}
			
			int[] A = new int[5];
			// A ends up holding the array returned by remove for the solution piece. That returned
			// array, not the one allocated on the line above, is what gets passed to sindgleich.
			A = remove (loesungsstein);
			
			for (int i1 = 0; i1 < Steinsammlung.Length; i1++) 
			{
				// B is the entry's five ButtonW values in the fixed order W1 to W5. These are read
				// after the entry's moves above, and B is the second operand handed to sindgleich.
				int[] B = new int[] {Steinsammlung[i1].ButtonW1, Steinsammlung[i1].ButtonW2, Steinsammlung[i1].ButtonW3, Steinsammlung[i1].ButtonW4, Steinsammlung[i1].ButtonW5};
				
				// sindgleich alone decides the match. The loop takes the first entry for which it
				// returns true.
				if (sindgleich (A, B)) 
				{
					// The result comes from the entry's Id property, not from its array index. The
					// break stops the scan, so later entries that might also match are never
					// examined. For example, a match on an entry in the eighth group ends the
					// search before the ninth group is reached.
					Id = Steinsammlung[i1].Id;
					break;
				}
				
			}
			
			// This is either the Id of the matched entry or the initial 0 when every entry was
			// rejected.
			return Id;
		}
	}
}
