/*
 * Builds, for one entry of bin, a 0/1 matrix in which each row records one accepted position of
 * one piece: one column for the piece's group and six columns for the cells it covers.
 * MatrixErzeugen7 first calls ButtonnummernUmrechnen7, then defines a fixed catalog of Stein
 * pieces in fifteen groups. radioButtondoppelseitig decides whether the full catalog of 286 pieces
 * or a 162-piece subset is used. The fifteen flags in bin[binzaehler] pick which groups take part,
 * and copies of their pieces are collected in Id order. Each copy is then stepped through
 * Welt.Buttonanzahl positions with move, and every position where both IstImSpielfeld and
 * SteinIstInFigur hold becomes a row of the shared fields Matrix and AnzahlZeilen, which each call
 * resets.
 */
using System;
using System.Windows.Forms;

namespace Tetra
{
	public partial class Form1:Form
	{
        /// <summary>
        /// binzaehler picks one entry of bin, and that entry must have at least fifteen elements,
        /// one flag per Id 1 to 15, or the flag reads throw IndexOutOfRangeException. Nothing is
        /// returned. The result is Matrix rows 0 to AnzahlZeilen-1, and every later row of the
        /// 50000 stays all zero.
        /// </summary>
        public void MatrixErzeugen7(int binzaehler)
        {
            // Runs before any piece is built or any row is written, and so ahead of the
            // ButtonnummernReverse lookups and SteinIstInFigur checks in the row loop at the end;
            // keep it first if the method is reordered.
            ButtonnummernUmrechnen7();
            // Each Stein takes thirteen numbers. The leading one matches the Id values 1 to 15
            // that the selection blocks below test, and the other twelve form six pairs. In stein9
            // every pair starts with 1 and the second values run 1 to 6; stein10 has the same
            // second values with first value 2. These two are the only group-1 pieces, and both go
            // into either array.
            Stein stein9 = new Stein(1, 1, 1, 1, 2, 1, 3, 1, 4, 1, 5, 1, 6);
            Stein stein10 = new Stein(1, 2, 1, 2, 2, 2, 3, 2, 4, 2, 5, 2, 6);

            // Group 2 holds 24 pieces, stein257 to stein280. Only stein257 to stein268 are in the
            // array used when radioButtondoppelseitig is unchecked; stein269 to stein280 appear
            // only in the full array.
            Stein stein257 = new Stein(2, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 6);
            Stein stein258 = new Stein(2, 1, 7, 1, 8, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein259 = new Stein(2, 1, 2, 1, 3, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein stein260 = new Stein(2, 1, 3, 1, 4, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein261 = new Stein(2, 1, 10, 1, 11, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein262 = new Stein(2, 1, 1, 1, 2, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein stein263 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 12);
            Stein stein264 = new Stein(2, 2, 1, 2, 2, 2, 3, 2, 4, 3, 1, 3, 2);
            Stein stein265 = new Stein(2, 2, 2, 2, 3, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein stein266 = new Stein(2, 2, 3, 2, 4, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein stein267 = new Stein(2, 2, 4, 2, 5, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein stein268 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 2, 11, 2, 12);
            Stein stein269 = new Stein(2, 1, 1, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein stein270 = new Stein(2, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein271 = new Stein(2, 1, 2, 1, 3, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein272 = new Stein(2, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein273 = new Stein(2, 1, 10, 1, 11, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein stein274 = new Stein(2, 1, 3, 1, 4, 1, 5, 1, 6, 1, 11, 1, 12);
            Stein stein275 = new Stein(2, 2, 1, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein stein276 = new Stein(2, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein277 = new Stein(2, 2, 2, 2, 3, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein stein278 = new Stein(2, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein stein279 = new Stein(2, 2, 4, 2, 5, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein stein280 = new Stein(2, 2, 3, 2, 4, 2, 5, 2, 6, 2, 11, 2, 12);

            // Group 3, stein281 to stein304, is split the same way: stein281 to stein292 are in
            // both arrays, stein293 to stein304 only in the full one.
            Stein stein281 = new Stein(3, 1, 3, 1, 4, 1, 5, 1, 6, 1, 10, 1, 11);
            Stein stein282 = new Stein(3, 1, 1, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein stein283 = new Stein(3, 1, 7, 1, 8, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein284 = new Stein(3, 1, 1, 1, 2, 1, 7, 1, 8, 1, 9, 1, 12);
            Stein stein285 = new Stein(3, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein286 = new Stein(3, 1, 9, 1, 10, 2, 2, 2, 3, 2, 4, 2, 5);
            Stein stein287 = new Stein(3, 2, 3, 2, 4, 2, 5, 2, 6, 2, 10, 2, 11);
            Stein stein288 = new Stein(3, 2, 1, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein stein289 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein290 = new Stein(3, 2, 1, 2, 2, 2, 7, 2, 8, 2, 9, 2, 12);
            Stein stein291 = new Stein(3, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 10);
            Stein stein292 = new Stein(3, 2, 3, 2, 4, 3, 2, 3, 3, 3, 4, 3, 5);
            Stein stein293 = new Stein(3, 1, 1, 1, 2, 1, 3, 1, 6, 2, 1, 2, 2);
            Stein stein294 = new Stein(3, 1, 7, 1, 8, 1, 9, 1, 10, 2, 2, 2, 3);
            Stein stein295 = new Stein(3, 1, 3, 1, 4, 1, 8, 1, 9, 1, 10, 1, 11);
            Stein stein296 = new Stein(3, 1, 4, 1, 5, 2, 3, 2, 4, 2, 5, 2, 6);
            Stein stein297 = new Stein(3, 1, 11, 1, 12, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein298 = new Stein(3, 1, 1, 1, 2, 1, 5, 1, 6, 1, 7, 1, 12);
            Stein stein299 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 6, 3, 7, 3, 8);
            Stein stein300 = new Stein(3, 2, 1, 2, 2, 2, 3, 2, 4, 3, 2, 3, 3);
            Stein stein301 = new Stein(3, 2, 3, 2, 4, 2, 8, 2, 9, 2, 10, 2, 11);
            Stein stein302 = new Stein(3, 2, 4, 2, 5, 3, 9, 3, 10, 3, 11, 3, 12);
            Stein stein303 = new Stein(3, 2, 5, 2, 6, 3, 1, 3, 4, 3, 5, 3, 6);
            Stein stein304 = new Stein(3, 2, 1, 2, 2, 2, 5, 2, 6, 2, 7, 2, 12);

            // Group 4, stein305 to stein328: the first twelve, up to stein316, are in both arrays
            // and the last twelve only in the full one.
            Stein stein305 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein306 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein307 = new Stein(4, 1, 2, 1, 3, 1, 4, 1, 5, 1, 11, 1, 12);
            Stein stein308 = new Stein(4, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 6);
            Stein stein309 = new Stein(4, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein310 = new Stein(4, 1, 2, 1, 3, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein311 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein312 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein313 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 2, 11, 2, 12);
            Stein stein314 = new Stein(4, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 12);
            Stein stein315 = new Stein(4, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein316 = new Stein(4, 2, 2, 2, 3, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein stein317 = new Stein(4, 1, 3, 1, 4, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein318 = new Stein(4, 1, 10, 1, 11, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein319 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 6, 1, 11, 1, 12);
            Stein stein320 = new Stein(4, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 6);
            Stein stein321 = new Stein(4, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein322 = new Stein(4, 1, 2, 1, 3, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein323 = new Stein(4, 2, 3, 2, 4, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein324 = new Stein(4, 2, 4, 2, 5, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein stein325 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 6, 2, 11, 2, 12);
            Stein stein326 = new Stein(4, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 12);
            Stein stein327 = new Stein(4, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 2);
            Stein stein328 = new Stein(4, 2, 2, 2, 3, 2, 9, 2, 10, 2, 11, 2, 12);

            // Group 5, stein329 to stein352: stein329 to stein340 are in both arrays, stein341 to
            // stein352 only in the full one.
            Stein stein329 = new Stein(5, 1, 1, 1, 2, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein330 = new Stein(5, 1, 2, 1, 3, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein331 = new Stein(5, 1, 9, 1, 10, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein332 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 6, 1, 10, 1, 11);
            Stein stein333 = new Stein(5, 1, 1, 1, 2, 1, 3, 1, 4, 2, 5, 2, 6);
            Stein stein334 = new Stein(5, 1, 8, 1, 9, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein335 = new Stein(5, 2, 1, 2, 2, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein stein336 = new Stein(5, 2, 2, 2, 3, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein337 = new Stein(5, 2, 3, 2, 4, 3, 1, 3, 2, 3, 5, 3, 6);
            Stein stein338 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 6, 2, 10, 2, 11);
            Stein stein339 = new Stein(5, 2, 1, 2, 2, 2, 3, 2, 4, 3, 11, 3, 12);
            Stein stein340 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 3, 1, 3, 6);
            Stein stein341 = new Stein(5, 1, 4, 1, 5, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein342 = new Stein(5, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein343 = new Stein(5, 1, 2, 1, 3, 1, 4, 1, 5, 1, 7, 1, 12);
            Stein stein344 = new Stein(5, 1, 3, 1, 4, 1, 5, 1, 6, 2, 1, 2, 2);
            Stein stein345 = new Stein(5, 1, 7, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein stein346 = new Stein(5, 1, 3, 1, 4, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein347 = new Stein(5, 2, 4, 2, 5, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein348 = new Stein(5, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein349 = new Stein(5, 2, 2, 2, 3, 2, 4, 2, 5, 2, 7, 2, 12);
            Stein stein350 = new Stein(5, 2, 3, 2, 4, 2, 5, 2, 6, 3, 7, 3, 8);
            Stein stein351 = new Stein(5, 2, 1, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein stein352 = new Stein(5, 2, 3, 2, 4, 2, 7, 2, 8, 2, 11, 2, 12);
            // Group 6 starts here with no blank line before it and runs to stein376; stein353 to
            // stein364 are in both arrays, stein365 to stein376 only in the full one.
            Stein stein353 = new Stein(6, 1, 2, 1, 3, 1, 4, 1, 5, 1, 10, 1, 11);
            Stein stein354 = new Stein(6, 1, 3, 1, 4, 1, 5, 1, 6, 2, 5, 2, 6);
            Stein stein355 = new Stein(6, 1, 7, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein356 = new Stein(6, 1, 1, 1, 2, 1, 7, 1, 8, 1, 11, 1, 12);
            Stein stein357 = new Stein(6, 1, 2, 1, 3, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein358 = new Stein(6, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 4);
            Stein stein359 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 2, 10, 2, 11);
            Stein stein360 = new Stein(6, 2, 3, 2, 4, 2, 5, 2, 6, 3, 11, 3, 12);
            Stein stein361 = new Stein(6, 2, 1, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein362 = new Stein(6, 2, 1, 2, 2, 2, 7, 2, 8, 2, 11, 2, 12);
            Stein stein363 = new Stein(6, 2, 2, 2, 3, 3, 7, 3, 8, 3, 9, 3, 12);
            Stein stein364 = new Stein(6, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 4);
            Stein stein365 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 6, 1, 7, 1, 12);
            Stein stein366 = new Stein(6, 1, 1, 1, 2, 1, 3, 1, 4, 2, 1, 2, 2);
            Stein stein367 = new Stein(6, 1, 8, 1, 9, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein368 = new Stein(6, 1, 3, 1, 4, 1, 9, 1, 10, 1, 11, 1, 12);
            Stein stein369 = new Stein(6, 1, 4, 1, 5, 2, 1, 2, 4, 2, 5, 2, 6);
            Stein stein370 = new Stein(6, 1, 11, 1, 12, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein371 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 6, 2, 7, 2, 12);
            Stein stein372 = new Stein(6, 2, 1, 2, 2, 2, 3, 2, 4, 3, 7, 3, 8);
            Stein stein373 = new Stein(6, 2, 2, 2, 3, 2, 4, 2, 5, 3, 2, 3, 3);
            Stein stein374 = new Stein(6, 2, 3, 2, 4, 2, 9, 2, 10, 2, 11, 2, 12);
            Stein stein375 = new Stein(6, 2, 4, 2, 5, 3, 7, 3, 10, 3, 11, 3, 12);
            Stein stein376 = new Stein(6, 2, 11, 2, 12, 3, 7, 3, 8, 3, 11, 3, 12);

            // Group 7, stein377 to stein400: stein377 to stein388 are in both arrays, stein389 to
            // stein400 only in the full one.
            Stein stein377 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 5, 2, 6);
            Stein stein378 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein379 = new Stein(7, 1, 1, 1, 2, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein380 = new Stein(7, 1, 2, 1, 3, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein381 = new Stein(7, 1, 9, 1, 10, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein382 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 10, 1, 11);
            Stein stein383 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 11, 3, 12);
            Stein stein384 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein385 = new Stein(7, 2, 1, 2, 2, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein386 = new Stein(7, 2, 2, 2, 3, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein387 = new Stein(7, 2, 3, 2, 4, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein388 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 10, 2, 11);
            Stein stein389 = new Stein(7, 1, 9, 1, 10, 1, 11, 1, 12, 2, 2, 2, 3);
            Stein stein390 = new Stein(7, 1, 3, 1, 4, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein391 = new Stein(7, 1, 4, 1, 5, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein392 = new Stein(7, 1, 11, 1, 12, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein393 = new Stein(7, 1, 1, 1, 2, 1, 3, 1, 4, 1, 7, 1, 12);
            Stein stein394 = new Stein(7, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 2);
            Stein stein395 = new Stein(7, 2, 3, 2, 4, 2, 5, 2, 6, 3, 2, 3, 3);
            Stein stein396 = new Stein(7, 2, 3, 2, 4, 2, 7, 2, 10, 2, 11, 2, 12);
            Stein stein397 = new Stein(7, 2, 4, 2, 5, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein398 = new Stein(7, 2, 5, 2, 6, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein399 = new Stein(7, 2, 1, 2, 2, 2, 3, 2, 4, 2, 7, 2, 12);
            Stein stein400 = new Stein(7, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 8);

            // Group 8 has only twelve pieces, stein401 to stein412, and all of them are in both
            // arrays, so its count does not change with radioButtondoppelseitig.
            Stein stein401 = new Stein(8, 1, 3, 1, 4, 2, 1, 2, 2, 2, 5, 2, 6);
            Stein stein402 = new Stein(8, 1, 10, 1, 11, 2, 1, 2, 2, 2, 3, 2, 6);
            Stein stein403 = new Stein(8, 1, 1, 1, 2, 1, 3, 1, 4, 1, 11, 1, 12);
            Stein stein404 = new Stein(8, 1, 2, 1, 3, 1, 4, 1, 5, 2, 1, 2, 6);
            Stein stein405 = new Stein(8, 1, 9, 1, 10, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein406 = new Stein(8, 1, 2, 1, 3, 1, 7, 1, 10, 1, 11, 1, 12);
            Stein stein407 = new Stein(8, 2, 3, 2, 4, 3, 7, 3, 8, 3, 11, 3, 12);
            Stein stein408 = new Stein(8, 2, 4, 2, 5, 3, 1, 3, 2, 3, 3, 3, 6);
            Stein stein409 = new Stein(8, 2, 1, 2, 2, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein410 = new Stein(8, 2, 2, 2, 3, 2, 4, 2, 5, 3, 7, 3, 12);
            Stein stein411 = new Stein(8, 2, 3, 2, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein412 = new Stein(8, 2, 2, 2, 3, 2, 7, 2, 10, 2, 11, 2, 12);

            // Group 9, stein413 to stein436: stein413 to stein424 are in both arrays, stein425 to
            // stein436 only in the full one.
            Stein stein413 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein414 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein415 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein416 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein417 = new Stein(9, 1, 10, 1, 11, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein stein418 = new Stein(9, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein419 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein420 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein421 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein422 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein stein423 = new Stein(9, 2, 4, 2, 5, 3, 2, 3, 3, 3, 11, 3, 12);
            Stein stein424 = new Stein(9, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein425 = new Stein(9, 1, 3, 1, 4, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein426 = new Stein(9, 1, 10, 1, 11, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein427 = new Stein(9, 1, 2, 1, 3, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein428 = new Stein(9, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein429 = new Stein(9, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 2);
            Stein stein430 = new Stein(9, 1, 9, 1, 10, 2, 2, 2, 3, 2, 11, 2, 12);
            Stein stein431 = new Stein(9, 2, 3, 2, 4, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein stein432 = new Stein(9, 2, 4, 2, 5, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein433 = new Stein(9, 2, 2, 2, 3, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein434 = new Stein(9, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein435 = new Stein(9, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 8);
            Stein stein436 = new Stein(9, 2, 3, 2, 4, 3, 2, 3, 3, 3, 11, 3, 12);

            // Group 10 has only eight pieces, stein437 to stein444. The first four are in both
            // arrays and stein441 to stein444 only in the full one.
            Stein stein437 = new Stein(10, 1, 10, 1, 11, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein438 = new Stein(10, 1, 3, 1, 4, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein439 = new Stein(10, 2, 4, 2, 5, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein440 = new Stein(10, 2, 3, 2, 4, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein441 = new Stein(10, 1, 9, 1, 10, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein442 = new Stein(10, 1, 2, 1, 3, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein443 = new Stein(10, 2, 3, 2, 4, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein444 = new Stein(10, 2, 2, 2, 3, 2, 10, 2, 11, 3, 7, 3, 12);
            
            // Group 11 has twelve pieces, stein445 to stein456, all in both arrays. Its pairs
            // reach past the earlier groups' ranges: first values go up to 4 and second values up
            // to 18, as in stein447 and stein452.
            Stein stein445 = new Stein(11, 1, 2, 1, 3, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein446 = new Stein(11, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein stein447 = new Stein(11, 1, 9, 1, 10, 1, 16, 1, 17, 2, 2, 2, 3);
            Stein stein448 = new Stein(11, 1, 3, 1, 4, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein stein449 = new Stein(11, 1, 10, 1, 11, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein450 = new Stein(11, 1, 17, 1, 18, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein451 = new Stein(11, 2, 2, 2, 3, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein stein452 = new Stein(11, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein stein453 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 2, 3, 3);
            Stein stein454 = new Stein(11, 2, 3, 2, 4, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein stein455 = new Stein(11, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein stein456 = new Stein(11, 2, 11, 2, 12, 3, 1, 3, 2, 3, 7, 3, 12);
            // Group 12 follows group 11 with no blank line and runs to stein480; stein457 to
            // stein468 are in both arrays, stein469 to stein480 only in the full one.
            Stein stein457 = new Stein(12, 1, 9, 1, 10, 1, 17, 1, 18, 2, 2, 2, 3);
            Stein stein458 = new Stein(12, 1, 3, 1, 4, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein stein459 = new Stein(12, 1, 4, 1, 5, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein460 = new Stein(12, 1, 17, 1, 18, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein461 = new Stein(12, 1, 3, 1, 4, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein462 = new Stein(12, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 8);
            Stein stein463 = new Stein(12, 2, 3, 2, 4, 2, 11, 2, 12, 3, 2, 3, 3);
            Stein stein464 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein stein465 = new Stein(12, 2, 4, 2, 5, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein stein466 = new Stein(12, 2, 11, 2, 12, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein467 = new Stein(12, 2, 3, 2, 4, 3, 7, 3, 8, 3, 13, 3, 18);
            Stein stein468 = new Stein(12, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 2);
            Stein stein469 = new Stein(12, 1, 2, 1, 3, 1, 10, 1, 11, 2, 11, 2, 12);
            Stein stein470 = new Stein(12, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 6);
            Stein stein471 = new Stein(12, 1, 16, 1, 17, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein472 = new Stein(12, 1, 2, 1, 3, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein473 = new Stein(12, 1, 9, 1, 10, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein stein474 = new Stein(12, 1, 9, 1, 10, 1, 16, 1, 17, 2, 1, 2, 2);
            Stein stein475 = new Stein(12, 2, 2, 2, 3, 2, 10, 2, 11, 3, 17, 3, 18);
            Stein stein476 = new Stein(12, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 6);
            Stein stein477 = new Stein(12, 2, 10, 2, 11, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein478 = new Stein(12, 2, 2, 2, 3, 3, 7, 3, 8, 3, 17, 3, 18);
            Stein stein479 = new Stein(12, 2, 3, 2, 4, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein stein480 = new Stein(12, 2, 3, 2, 4, 2, 10, 2, 11, 3, 1, 3, 2);
            
            // Group 13, stein481 to stein504: stein481 to stein492 are in both arrays, stein493 to
            // stein504 only in the full one.
            Stein stein481 = new Stein(13, 1, 4, 1, 5, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein482 = new Stein(13, 1, 11, 1, 12, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein483 = new Stein(13, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 2);
            Stein stein484 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 7, 2, 8);
            Stein stein485 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein486 = new Stein(13, 1, 10, 1, 11, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein487 = new Stein(13, 2, 4, 2, 5, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein488 = new Stein(13, 2, 5, 2, 6, 3, 1, 3, 2, 3, 7, 3, 12);
            Stein stein489 = new Stein(13, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 8);
            Stein stein490 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 7, 3, 8);
            Stein stein491 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein stein492 = new Stein(13, 2, 4, 2, 5, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein stein493 = new Stein(13, 1, 2, 1, 3, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein494 = new Stein(13, 1, 9, 1, 10, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein stein495 = new Stein(13, 1, 3, 1, 4, 1, 10, 1, 11, 2, 5, 2, 6);
            Stein stein496 = new Stein(13, 1, 10, 1, 11, 2, 1, 2, 6, 2, 11, 2, 12);
            Stein stein497 = new Stein(13, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 6);
            Stein stein498 = new Stein(13, 1, 8, 1, 9, 2, 1, 2, 2, 2, 7, 2, 12);
            Stein stein499 = new Stein(13, 2, 2, 2, 3, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein stein500 = new Stein(13, 2, 3, 2, 4, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein stein501 = new Stein(13, 2, 3, 2, 4, 2, 10, 2, 11, 3, 11, 3, 12);
            Stein stein502 = new Stein(13, 2, 4, 2, 5, 3, 1, 3, 6, 3, 11, 3, 12);
            Stein stein503 = new Stein(13, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 12);
            Stein stein504 = new Stein(13, 2, 2, 2, 3, 3, 1, 3, 2, 3, 7, 3, 12);

            // Group 14, stein505 to stein528: stein505 to stein516 are in both arrays, stein517 to
            // stein528 only in the full one.
            Stein stein505 = new Stein(14, 1, 9, 1, 10, 2, 1, 2, 2, 2, 7, 2, 8);
            Stein stein506 = new Stein(14, 1, 2, 1, 3, 1, 10, 1, 11, 2, 2, 2, 3);
            Stein stein507 = new Stein(14, 1, 9, 1, 10, 2, 3, 2, 4, 2, 11, 2, 12);
            Stein stein508 = new Stein(14, 1, 4, 1, 5, 1, 10, 1, 11, 2, 1, 2, 6);
            Stein stein509 = new Stein(14, 1, 11, 1, 12, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein510 = new Stein(14, 1, 2, 1, 3, 1, 7, 1, 12, 2, 1, 2, 6);
            Stein stein511 = new Stein(14, 2, 3, 2, 4, 3, 1, 3, 2, 3, 7, 3, 8);
            Stein stein512 = new Stein(14, 2, 2, 2, 3, 2, 10, 2, 11, 3, 8, 3, 9);
            Stein stein513 = new Stein(14, 2, 3, 2, 4, 3, 3, 3, 4, 3, 11, 3, 12);
            Stein stein514 = new Stein(14, 2, 4, 2, 5, 2, 10, 2, 11, 3, 7, 3, 12);
            Stein stein515 = new Stein(14, 2, 5, 2, 6, 3, 1, 3, 2, 3, 11, 3, 12);
            Stein stein516 = new Stein(14, 2, 2, 2, 3, 2, 7, 2, 12, 3, 7, 3, 12);
            Stein stein517 = new Stein(14, 1, 10, 1, 11, 2, 1, 2, 6, 2, 7, 2, 12);
            Stein stein518 = new Stein(14, 1, 1, 1, 2, 1, 11, 1, 12, 2, 1, 2, 2);
            Stein stein519 = new Stein(14, 1, 8, 1, 9, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein520 = new Stein(14, 1, 3, 1, 4, 1, 9, 1, 10, 2, 1, 2, 2);
            Stein stein521 = new Stein(14, 1, 10, 1, 11, 2, 2, 2, 3, 2, 10, 2, 11);
            Stein stein522 = new Stein(14, 1, 3, 1, 4, 1, 11, 1, 12, 2, 5, 2, 6);
            Stein stein523 = new Stein(14, 2, 4, 2, 5, 3, 1, 3, 6, 3, 7, 3, 12);
            Stein stein524 = new Stein(14, 2, 1, 2, 2, 2, 11, 2, 12, 3, 7, 3, 8);
            Stein stein525 = new Stein(14, 2, 2, 2, 3, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein526 = new Stein(14, 2, 3, 2, 4, 2, 9, 2, 10, 3, 7, 3, 8);
            Stein stein527 = new Stein(14, 2, 4, 2, 5, 3, 2, 3, 3, 3, 10, 3, 11);
            Stein stein528 = new Stein(14, 2, 3, 2, 4, 2, 11, 2, 12, 3, 11, 3, 12);

            // Group 15 has twelve pieces, stein529 to stein540, the end of the catalog, and all of
            // them are in both arrays.
            Stein stein529 = new Stein(15, 1, 10, 1, 11, 2, 2, 2, 3, 3, 7, 3, 12);
            Stein stein530 = new Stein(15, 1, 9, 1, 10, 1, 17, 1, 18, 2, 1, 2, 2);
            Stein stein531 = new Stein(15, 1, 2, 1, 3, 1, 10, 1, 11, 2, 7, 2, 12);
            Stein stein532 = new Stein(15, 1, 3, 1, 4, 2, 5, 2, 6, 3, 1, 3, 2);
            Stein stein533 = new Stein(15, 1, 16, 1, 17, 2, 2, 2, 3, 2, 7, 2, 12);
            Stein stein534 = new Stein(15, 1, 3, 1, 4, 2, 1, 2, 2, 2, 11, 2, 12);
            Stein stein535 = new Stein(15, 2, 4, 2, 5, 3, 2, 3, 3, 4, 1, 4, 6);
            Stein stein536 = new Stein(15, 2, 3, 2, 4, 2, 11, 2, 12, 3, 1, 3, 2);
            Stein stein537 = new Stein(15, 2, 2, 2, 3, 2, 10, 2, 11, 3, 13, 3, 18);
            Stein stein538 = new Stein(15, 2, 3, 2, 4, 3, 11, 3, 12, 4, 1, 4, 2);
            Stein stein539 = new Stein(15, 2, 10, 2, 11, 3, 2, 3, 3, 3, 7, 3, 12);
            Stein stein540 = new Stein(15, 2, 3, 2, 4, 3, 7, 3, 8, 3, 17, 3, 18);

                // Holds references to the pieces built above. The selection blocks store what
                // copy() returns in SteineAktuellImSpielfeld, and move() is only ever called on
                // those stored objects, never through this array.
                Stein[] Steinmengeohneduplikate;
                // Read once per call. The choice made here fixes which pieces all fifteen
                // selection blocks below can find, because they scan only this array.
                if (radioButtondoppelseitig.Checked)
                {
                    // Full catalog: stein9, stein10 and every piece from stein257 to stein540, 286
                    // in all, listed in numeric order so each group's pieces stay contiguous and
                    // the groups run in ascending Id.
                    Steinmengeohneduplikate = new Stein[]{stein9, stein10, stein257, stein258, stein259, stein260, stein261, stein262, stein263, stein264, stein265,
                                                          stein266, stein267, stein268, stein269,  
                                                           stein270,  stein271,  stein272,  stein273,  stein274,  stein275,  stein276,  stein277,
                                                          stein278,  stein279,  stein280,  stein281,  stein282,  stein283,  stein284,  stein285,  stein286,  stein287,
                                                          stein288,  stein289,  stein290,  stein291,  stein292,  stein293,  stein294,  stein295,  stein296,  stein297,
                                                          stein298,  stein299,  stein300,  stein301,  stein302,  stein303,  stein304,  stein305,  stein306,  stein307,
                                                          stein308,  stein309,  stein310,  stein311,  stein312,  stein313,  stein314,  stein315,  stein316,  stein317,
                                                          stein318,  stein319,  stein320,  stein321,  stein322,  stein323,  stein324,  stein325,  stein326,  stein327,  stein328,

                                                           stein329,  stein330,  stein331,  stein332,  stein333,  stein334,  stein335,  stein336,  stein337,  stein338,  stein339,
                                                           stein340,  stein341,  stein342,  stein343,  stein344,  stein345,  stein346,  stein347,  stein348,  stein349,  stein350,
                                                           stein351,  stein352,  stein353,  stein354,  stein355,  stein356,  stein357,  stein358,  stein359,  stein360,
                                                           stein361,  stein362,  stein363,  stein364,  stein365,  stein366,  stein367,  stein368,  stein369,  stein370,
                                                           stein371,  stein372,  stein373,  stein374,  stein375,  stein376,  stein377,  stein378,  stein379,  stein380,
                                                           stein381,  stein382,  stein383,  stein384,  stein385,  stein386,  stein387,  stein388,  stein389,  stein390,
                                                           stein391,  stein392,  stein393,  stein394,  stein395,  stein396,  stein397,  stein398,  stein399,  stein400,  stein401,
                                                           stein402,  stein403,  stein404,  stein405,  stein406,  stein407,  stein408,  stein409,  stein410,  stein411,  stein412,
                                                           stein413,  stein414,  stein415,  stein416,  stein417,  stein418,  stein419,  stein420,  stein421,  stein422,  stein423,
                                                           stein424,  stein425,  stein426,  stein427,  stein428,  stein429,  stein430,  stein431,  stein432,  stein433,  stein434,  stein435,  stein436, stein437, stein438, stein439, stein440, stein441,stein442, stein443, stein444, stein445, stein446, stein447, stein448, stein449,
                                                           stein450, stein451, stein452, stein453, stein454, stein455, stein456, stein457, stein458, stein459,stein460, stein461, stein462, stein463, stein464, stein465, stein466, stein467, stein468,
                                                           stein469, stein470, stein471, stein472, stein473, stein474, stein475, stein476, stein477, stein478, stein479, stein480, stein481, stein482, stein483, stein484,
                                                           stein485, stein486, stein487, stein488, stein489, stein490, stein491, stein492, stein493, stein494, stein495, stein496, stein497, stein498, stein499, stein500, stein501, stein502, stein503, stein504,
                                                           stein505, stein506, stein507, stein508, stein509, stein510, stein511, stein512, stein513, stein514, stein515, stein516, stein517, stein518, stein519, stein520, stein521, stein522, stein523, stein524,
                                                           stein525, stein526, stein527, stein528, stein529, stein530, stein531, stein532, stein533, stein534, stein535, stein536, stein537, stein538, stein539, stein540   };
                }
                else
                {
                    // Subset of 162 pieces: both group-1 pieces, the first twelve of each 24-piece
                    // group (2 to 7, 9, 12, 13, 14), the first four of group 10, and groups 8, 11
                    // and 15 whole. That gives 2 + 10 × 12 + 4 + 3 × 12 = 162, still ordered by
                    // group.
                    Steinmengeohneduplikate = new Stein[]{stein9, stein10, stein257, stein258, stein259, stein260, stein261, stein262, stein263, stein264, stein265, stein266, stein267, stein268,

                                                           stein281, stein282, stein283, stein284, stein285,  stein286,  stein287,
                                                           stein288,  stein289,  stein290,  stein291,  stein292,  stein305,  stein306,  stein307,
                                                           stein308,  stein309,  stein310,  stein311,  stein312,  stein313,  stein314,  stein315,  stein316,  stein329,  stein330,  stein331,  stein332,
                                                           stein333,  stein334,  stein335,  stein336,  stein337,  stein338,  stein339,
                                                           stein340,  stein353,  stein354,  stein355,  stein356,  stein357,  stein358,  stein359,  stein360,
                                                           stein361,  stein362,  stein363,  stein364,  stein377,  stein378,  stein379,  stein380,
                                                           stein381,  stein382,  stein383,  stein384,  stein385,  stein386,  stein387,  stein388,  stein401,  stein402,  stein403,  stein404,
                                                           stein405,  stein406,  stein407,  stein408,  stein409,  stein410,  stein411,  stein412,
                                                           stein413,  stein414,  stein415,  stein416,  stein417,  stein418,  stein419,  stein420,  stein421,  stein422,  stein423,  stein424,
                                                           stein437,  stein438, stein439, stein440, stein445, stein446, stein447, stein448, stein449,
                                                           stein450, stein451, stein452, stein453, stein454, stein455, stein456,
                                                           stein457, stein458, stein459, stein460, stein461, stein462, stein463, stein464, stein465, stein466, stein467, stein468, stein481, stein482, stein483, stein484,
                                                           stein485, stein486, stein487, stein488, stein489, stein490, stein491, stein492,
                                                           stein505, stein506, stein507, stein508, stein509, stein510, stein511, stein512, stein513, stein514, stein515, stein516,
                                                           stein529, stein530, stein531, stein532, stein533, stein534, stein535, stein536, stein537, stein538, stein539, stein540   };
                }
                // Shared row counter, reset before the matrix is replaced so the first accepted
                // position lands in row 0 and the count afterwards equals the number of rows
                // written.
                AnzahlZeilen = 0;
                // A fresh array on every call drops all rows from an earlier call. Every cell
                // starts at 0, so the loop below only has to write the 1s, and rows at and beyond
                // AnzahlZeilen stay zero.
                Matrix = new int[50000, 49];
                Stein[] SteineAktuellImSpielfeld;
                // A thousand slots is well above the largest possible selection. Each Id block
                // runs at most once and the full catalog has 286 pieces, so with all fifteen flags
                // set it holds at most 286 copies.
                SteineAktuellImSpielfeld = new Stein[1000];
                // Counts filled slots and doubles as the next free index. For example, with the
                // full catalog and only the first two flags set, Id 1 adds 2 and Id 2 adds 24,
                // leaving AnzahlSteine at 26.
                int AnzahlSteine = 0;
                // Each flag is element Id-1 of bin[binzaehler], turned to text and parsed as an
                // integer. Only the value 1 selects a group; 0 or any other number skips it, and
                // text that is not an integer makes Convert.ToInt32 throw FormatException.
                if (Convert.ToInt32(bin[binzaehler][0].ToString()) == 1)// Id = 1 in Steinmenge
                {
                    // Scans the whole chosen array for every selected group, so the copies are
                    // appended in the array's own order.
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 1)
                        {
                            // What copy() returns is stored here, and the row loop's move() calls
                            // act on this stored object.
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            // Incremented after the store, so the slot just filled is
                            // AnzahlSteine-1 and the next copy goes into the following free slot.
                            AnzahlSteine++;
                        }
                    }
                }

                // Element 1 selects Id 2, which adds 24 copies from the full catalog and 12 from
                // the subset. Every block appends after what the earlier blocks added, so the list
                // ends up sorted by ascending Id.
                if (Convert.ToInt32(bin[binzaehler][1].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 2)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 2 selects Id 3, which adds 24 copies from the full catalog and 12 from
                // the subset.
                if (Convert.ToInt32(bin[binzaehler][2].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 3)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 3 selects Id 4, which adds 24 copies or 12, depending on
                // radioButtondoppelseitig.
                if (Convert.ToInt32(bin[binzaehler][3].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 4)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 4 selects Id 5, which adds 24 copies from the full catalog and 12 from
                // the subset.
                if (Convert.ToInt32(bin[binzaehler][4].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 5)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 5 selects Id 6, which adds 24 copies or 12, depending on the array
                // chosen above.
                if (Convert.ToInt32(bin[binzaehler][5].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 6)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 6 selects Id 7, which adds 24 copies from the full catalog and 12 from
                // the subset.
                if (Convert.ToInt32(bin[binzaehler][6].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 7)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 7 selects Id 8, which adds 12 copies whichever array was chosen.
                if (Convert.ToInt32(bin[binzaehler][7].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 8)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 8 selects Id 9, which adds 24 copies from the full catalog and 12 from
                // the subset.
                if (Convert.ToInt32(bin[binzaehler][8].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 9)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 9 selects Id 10, the smallest multi-piece group, which adds 8 copies
                // from the full catalog and 4 from the subset.
                if (Convert.ToInt32(bin[binzaehler][9].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 10)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 10 selects Id 11, which adds 12 copies whichever array was chosen.
                if (Convert.ToInt32(bin[binzaehler][10].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 11)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 11 selects Id 12, which adds 24 copies from the full catalog and 12 from
                // the subset.
                if (Convert.ToInt32(bin[binzaehler][11].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 12)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }

                }
                // Element 12 selects Id 13, which adds 24 copies or 12, depending on
                // radioButtondoppelseitig.
                if (Convert.ToInt32(bin[binzaehler][12].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 13)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }
                }
                // Element 13 selects Id 14, which adds 24 copies from the full catalog and 12 from
                // the subset.
                if (Convert.ToInt32(bin[binzaehler][13].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 14)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }

                }
                // Element 14 selects Id 15, which adds 12 copies whichever array was chosen. This
                // is the highest index read, which is why bin[binzaehler] needs fifteen elements.
                if (Convert.ToInt32(bin[binzaehler][14].ToString()) == 1)
                {
                    for (int i = 0; i < Steinmengeohneduplikate.Length; i++)
                    {
                        if (Steinmengeohneduplikate[i].Id == 15)
                        {
                            SteineAktuellImSpielfeld[AnzahlSteine] = Steinmengeohneduplikate[i].copy();
                            AnzahlSteine++;
                        }
                    }

                }

                // Visits the selected copies in slot order, so rows come out grouped by piece,
                // with pieces in ascending Id and each piece's rows in the order its positions
                // were visited.
                for (int i = 0; i < AnzahlSteine; i++)
                {
                    // j only counts steps, so each copy is tested exactly Welt.Buttonanzahl times,
                    // starting with its initial position before the first move. If Buttonanzahl is
                    // 0 or less, no rows are written. The row count is at most 286 × Buttonanzahl;
                    // with 175 steps that bound is 50050, which could run past the 50000 rows and
                    // throw IndexOutOfRangeException.
                    for (int j = 1; j <= Welt.Buttonanzahl; j++)
                    {
                        // A row is written only when both tests pass. Because && short-circuits,
                        // SteinIstInFigur is called only for positions where IstImSpielfeld
                        // already holds.
                        if (SteineAktuellImSpielfeld[i].IstImSpielfeld() && SteinIstInFigur(SteineAktuellImSpielfeld[i]))
                        {
                            // Marks the piece's column, sortId[Id-1]-1. Ids run 1 to 15, so sortId
                            // needs fifteen entries; for example, if sortId[4] is 3, every Id 5
                            // row gets its 1 in column 2. This column stays clear of the cell
                            // columns, which start at 7, only while the sortId value is at most 7
                            // and the ButtonnummernReverse values are not negative.
                            Matrix[AnzahlZeilen, sortId[SteineAktuellImSpielfeld[i].Id - 1] - 1] = 1;

                            // Cell columns: ButtonW1 is a 1-based index into ButtonnummernReverse,
                            // and the +7 offset puts cells after columns 0 to 6. For example, if
                            // ButtonW1 is 12 and ButtonnummernReverse[11] is 20, column 27 gets
                            // the 1. A column at or above 49 throws IndexOutOfRangeException, so
                            // the mapped values must not exceed 41.
                            Matrix[AnzahlZeilen, ButtonnummernReverse[SteineAktuellImSpielfeld[i].ButtonW1 - 1] + 7] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[SteineAktuellImSpielfeld[i].ButtonW2 - 1] + 7] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[SteineAktuellImSpielfeld[i].ButtonW3 - 1] + 7] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[SteineAktuellImSpielfeld[i].ButtonW4 - 1] + 7] = 1;
                            Matrix[AnzahlZeilen, ButtonnummernReverse[SteineAktuellImSpielfeld[i].ButtonW5 - 1] + 7] = 1;
                            // Sixth cell. If two of a piece's cells map to the same column, the
                            // later write just repeats the 1, and the row holds fewer than six
                            // cell marks without any error.
                            Matrix[AnzahlZeilen, ButtonnummernReverse[SteineAktuellImSpielfeld[i].ButtonW6 - 1] + 7] = 1;
                            // Advances only on accepted positions, so rejected positions leave no
                            // empty rows between written ones.
                            AnzahlZeilen++;
                        }
                        // Sits outside the if so the copy moves on every step, accepted or not;
                        // inside it, a rejected position would be retested for all remaining
                        // iterations and no further rows would come from that piece.
                        SteineAktuellImSpielfeld[i].move();
                    }
                }
            
        }  
        
    }
}
