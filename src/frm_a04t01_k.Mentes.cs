/*
 * Code-behind logic for a form that edits one or two rows of table a04t01, identified by int_id
 * and l_id. Mentheto checks the entered counts, and AdatMentes saves only after that check passes.
 * The row-1 and row-2 records go to the ne_a04t01_UjSor or ne_a04t01_Modosit procedures, depending
 * on whether s_id is 0. After writing, the code runs the database-side totals, marks the sheet and
 * its parent sheets as unchecked, and clears adatmodosult. The remaining handlers switch between
 * one-row and two-row mode, copy row 1 into row 2, pick subjects, and launch the table check
 * dialog.
 */
using System;
using System.Windows.Forms;
using fs12_kliens.Komponensek;

namespace fs12_kliens
{
    public partial class frm_a04t01_k : Frm_Alap
    {
        #region Ellenőrzés

        /// <summary>
        /// Returns true only if every rule holds for row 1, and also for row 2 when two-row mode is
        /// on. The first broken rule shows its message through Uzen.Hiba and returns false at once,
        /// so the user only ever sees one error per save attempt. All values are read through
        /// Altalanos.Konv_double before they are compared.
        /// </summary>
        private bool Mentheto()
        {
            // Each of fields o16 to o25 must not exceed the total in tbx_s1o15. The messages name
            // these as the "of which" parts of the total.
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o16.Ertek))
            {
                Uzen.Hiba("Az ebből újbelépő (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o17.Ertek))
            {
                Uzen.Hiba("Az ebből visszalépő (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o18.Ertek))
            {
                Uzen.Hiba("Az ebből folytató (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o19.Ertek))
            {
                Uzen.Hiba("Az ebből nő (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o20.Ertek))
            {
                Uzen.Hiba("Az ebből utolsó éves (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o21.Ertek))
            {
                Uzen.Hiba("Az ebből első szakképzetség (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o22.Ertek))
            {
                Uzen.Hiba("Az ebből államilag támogatott (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o23.Ertek))
            {
                Uzen.Hiba("Az ebből külföldi összes (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o24.Ertek))
            {
                Uzen.Hiba("Az ebből állandó lakos (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o25.Ertek))
            {
                Uzen.Hiba("Az ebből I. évfolyamosból államilag támogatott (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            // Of the two "of which" fields, o24 is a subset of o23, so it is checked against o23
            // and not only against the total.
            if (Altalanos.Konv_double(tbx_s1o24.Ertek) > Altalanos.Konv_double(tbx_s1o23.Ertek))
            {
                Uzen.Hiba("Az ebből állandó lakos (s1) mező nem lehet nagyobb mint a külföldi összes (s1) mező ");
                return false;
            }
            // When the type code in tbx_s1o07 is exactly the string "s", o16 must be zero. Any
            // other code, including an empty one, skips this rule.
            if (tbx_s1o07.Ertek == "s" && Altalanos.Konv_double(tbx_s1o16.Ertek) != 0)
            {
                Uzen.Hiba("Szakosító esetén nem lehet új belépő  (s1)");
                return false;
            }
            // o16 and o25 both describe first-year students, so each is capped by the first-year
            // count o09. o25 is also capped by o22, because it is the first-year share of the
            // state-funded figure.
            if (Altalanos.Konv_double(tbx_s1o16.Ertek) > Altalanos.Konv_double(tbx_s1o09.Ertek))
            {
                Uzen.Hiba("Az új belépő (s1) mező nem lehet több mint az Évfolyam I. (s1)! ");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o25.Ertek) > Altalanos.Konv_double(tbx_s1o09.Ertek))
            {
                Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s1) mező nem lehet több mint az Évfolyam I. (s1)! ");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o25.Ertek) > Altalanos.Konv_double(tbx_s1o22.Ertek))
            {
                Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s1) mező nem lehet több mint az államilag támogatott (s1)! ");
                return false;
            }
            // The sum rule is stricter than the separate caps above it. For example, o15=10, o16=6
            // and o17=5 pass each single check but fail here, because 11 > 10.
            if (Altalanos.Konv_double(tbx_s1o16.Ertek) + Altalanos.Konv_double(tbx_s1o17.Ertek) > Altalanos.Konv_double(tbx_s1o15.Ertek))
            {
                Uzen.Hiba("Az újbelépő és a visszalépő mező összege nem lehet nagyobb mint az összesen! (s1)");
                return false;
            }
            // o26 and o27 together may not exceed the total, and o27 alone may not exceed o22.
            if (Altalanos.Konv_double(tbx_s1o26.Ertek) + Altalanos.Konv_double(tbx_s1o27.Ertek) > Altalanos.Konv_double(tbx_s1o15.Ertek))
            {
                Uzen.Hiba("Az előző évi beiratkozottból költségtérítéses illetve államilag támogatott képzésbe átsoroltak mezők együttesen nem lehet több, mint az összesen! (s1) ");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o27.Ertek) > Altalanos.Konv_double(tbx_s1o22.Ertek))
            {
                Uzen.Hiba("Az előző évi beiratkozottból államilag támogatott képzésbe átsoroltak mező nem lehet több, mint az évfolyam összesenből államilag támogatott");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o28.Ertek))
            {
                Uzen.Hiba("Az Összesenből túlfutóként költségtérítéses (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            // Exact balance of the first-year count: o09 must equal o25 plus o29 to o33. For
            // example, o09=30 with o25=10 and 5,5,0,5,5 gives 30=30 and passes. Any difference, in
            // either direction, fails.
            if (Altalanos.Konv_double(tbx_s1o09.Ertek) != Altalanos.Konv_double(tbx_s1o25.Ertek) +
                 Altalanos.Konv_double(tbx_s1o29.Ertek) +
                 Altalanos.Konv_double(tbx_s1o30.Ertek) +
                 Altalanos.Konv_double(tbx_s1o31.Ertek) +
                 Altalanos.Konv_double(tbx_s1o32.Ertek) +
                 Altalanos.Konv_double(tbx_s1o33.Ertek))
            {
                Uzen.Hiba("Az I. évfolyamos hallgatók száma nem egyezik az I. évfolyamosból államilag támogatott, állami ösztöndíjas, állami részösztöndíjas, közszolgálati ösztöndíjas, költségtérítéses, önköltséges mezők összegével (s1)");
                return false;
            }
            // Exact balance of the overall total: o15 must equal o22 plus o34 to o38. This is the
            // same shape as the first-year rule, but applied to all years.
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) != Altalanos.Konv_double(tbx_s1o22.Ertek) +
                 Altalanos.Konv_double(tbx_s1o34.Ertek) +
                 Altalanos.Konv_double(tbx_s1o35.Ertek) +
                 Altalanos.Konv_double(tbx_s1o36.Ertek) +
                 Altalanos.Konv_double(tbx_s1o37.Ertek) +
                 Altalanos.Konv_double(tbx_s1o38.Ertek))
            {
                Uzen.Hiba("Az hallgatók összlétszáma nem egyezik az Összes évfolyamosból államilag támogatott, állami ösztöndíjas, állami részösztöndíjas, közszolgálati ösztöndíjas, költségtérítéses, önköltséges mezők összegével (s1)");
                return false;
            }
            // The second row is validated only in two-row mode. In one-row mode its controls are
            // not read at all here, whatever they contain.
            if (rdb_2sorvan.Checked)
            {
                // Mirrors the row-1 rules field by field, using the tbx_s2 controls and "(s2)" in
                // each message.
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o16.Ertek))
                {
                    Uzen.Hiba("Az ebből újbelépő (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o17.Ertek))
                {
                    Uzen.Hiba("Az ebből visszalépő (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o18.Ertek))
                {
                    Uzen.Hiba("Az ebből folytató (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o19.Ertek))
                {
                    Uzen.Hiba("Az ebből nő (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o20.Ertek))
                {
                    Uzen.Hiba("Az ebből utolsó éves (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o21.Ertek))
                {
                    Uzen.Hiba("Az ebből első szakképzetség (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o22.Ertek))
                {
                    Uzen.Hiba("Az ebből államilag támogatott (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o23.Ertek))
                {
                    Uzen.Hiba("Az ebből külföldi összes (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o24.Ertek))
                {
                    Uzen.Hiba("Az ebből állandó lakos (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o25.Ertek))
                {
                    Uzen.Hiba("Az ebből I. évfolyamosból államilag támogatott (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o24.Ertek) > Altalanos.Konv_double(tbx_s2o23.Ertek))
                {
                    Uzen.Hiba("Az ebből állandó lakos (s2) mező nem lehet nagyobb mint a külföldi összes (s2) mező ");
                    return false;
                }
                if (tbx_s2o07.Ertek == "s" && Altalanos.Konv_double(tbx_s2o16.Ertek) != 0)
                {
                    Uzen.Hiba("Szakosító esetén nem lehet új belépő  (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o16.Ertek) > Altalanos.Konv_double(tbx_s2o09.Ertek))
                {
                    Uzen.Hiba("Az új belépő (s2) mező nem lehet több mint az Évfolyam I. (s2)! ");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o25.Ertek) > Altalanos.Konv_double(tbx_s2o09.Ertek))
                {
                    Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s2) mező nem lehet több mint az Évfolyam I. (s2)! ");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o25.Ertek) > Altalanos.Konv_double(tbx_s2o22.Ertek))
                {
                    Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s2) mező nem lehet több mint az államilag támogatott (s2)! ");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o16.Ertek) + Altalanos.Konv_double(tbx_s2o17.Ertek) > Altalanos.Konv_double(tbx_s2o15.Ertek))
                {
                    Uzen.Hiba("Az újbelépő és a visszalépő mező összege nem lehet nagyobb mint az összesen! (s2)");
                    return false;
                }
                // Rule found only in the row-2 block: (o15 - o22) must be at least (o09 - o25).
                // For example, o15=100, o22=60, o09=30, o25=20 gives 40 - 10 = 30 and passes. With
                // o22=95 it gives 5 - 10 = -5 and fails.
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) - Altalanos.Konv_double(tbx_s2o22.Ertek) - (Altalanos.Konv_double(tbx_s2o09.Ertek) - Altalanos.Konv_double(tbx_s2o25.Ertek)) < 0)
                {
                    Uzen.Hiba("Az I. évfolyamos költségtérítésesek száma nem több az összes költségtérítéses hallgató számánál! (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o26.Ertek) + Altalanos.Konv_double(tbx_s2o27.Ertek) > Altalanos.Konv_double(tbx_s2o15.Ertek))
                {
                    Uzen.Hiba("Az előző évi beiratkozottból költségtérítéses illetve államilag támogatott képzésbe átsoroltak mezők együttesen nem lehet több, mint az összesen! (s2) ");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o27.Ertek) > Altalanos.Konv_double(tbx_s2o22.Ertek))
                {
                    Uzen.Hiba("Az előző évi beiratkozottból államilag támogatott képzésbe átsoroltak mező nem lehet több, mint az évfolyam összesenből államilag támogatott");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o28.Ertek))
                {
                    Uzen.Hiba("Az Összesenből túlfutóként költségtérítéses (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o09.Ertek) != Altalanos.Konv_double(tbx_s2o25.Ertek) +
                         Altalanos.Konv_double(tbx_s2o29.Ertek) +
                         Altalanos.Konv_double(tbx_s2o30.Ertek) +
                         Altalanos.Konv_double(tbx_s2o31.Ertek) +
                         Altalanos.Konv_double(tbx_s2o32.Ertek) +
                         Altalanos.Konv_double(tbx_s2o33.Ertek))
                {
                    Uzen.Hiba("Az I. évfolyamos hallgatók száma nem egyezik az I. évfolyamosból államilag támogatott, állami ösztöndíjas, állami részösztöndíjas, közszolgálati ösztöndíjas, költségtérítéses, önköltséges mezők összegével (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) != Altalanos.Konv_double(tbx_s2o22.Ertek) +
                         Altalanos.Konv_double(tbx_s2o34.Ertek) +
                         Altalanos.Konv_double(tbx_s2o35.Ertek) +
                         Altalanos.Konv_double(tbx_s2o36.Ertek) +
                         Altalanos.Konv_double(tbx_s2o37.Ertek) +
                         Altalanos.Konv_double(tbx_s2o38.Ertek))
                {
                    Uzen.Hiba("Az hallgatók összlétszáma nem egyezik az Összes évfolyamosból államilag támogatott, állami ösztöndíjas, állami részösztöndíjas, közszolgálati ösztöndíjas, költségtérítéses, önköltséges mezők összegével (s2)");
                    return false;
                }
            }
            // Reached only when no rule returned false.
            return true;
        }

        #endregion
        #region Mentés

        /// <summary>
        /// Adatmentés
        /// </summary>
        private bool AdatMentes()
        {
            // Validates through Mentheto, and returns false with nothing written if that fails.
            // Otherwise it writes row 1, optionally row 2, then runs the totals and the follow-up
            // steps in a fixed order. A single DB instance serves the id lookup and every
            // procedure call.
            DB bazis = new DB();
            bool result;
            if (Mentheto())
            {
                //Kiírjuk az 1-es sort
                string sql = "Select max(s_id) FROM a04t01 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString();
                // The new row id is taken as the current max(s_id) for this int_id and l_id, plus
                // one.
                int id = Altalanos.Konv_int(bazis.SkalarErtekStrSQL(sql));
                ParameterLista pl = new ParameterLista();
                // For example, if max(s_id) is 41, row 1 gets 42 and a new row 2 gets 43.
                id++;
                pl.Add("p1", int_id);
                pl.Add("p2", l_id);
                // A new record (s_id == 0) uses the computed id. An edited record keeps its
                // existing row number, _sorSzam1.
                if (s_id == 0)
                    pl.Add("p3", id);
                else
                    pl.Add("p3", _sorSzam1);
                // p4 is always -1. p5 carries the row's position on the form: 1 here and 2 for the
                // second row.
                pl.Add("p4", -1);
                pl.Add("p5", 1);
                // p6 to p41 follow the form's column order: o03, then o04 and the subject data (p8
                // to p10), then o08, then o09 to o38 in sequence. Each value is converted by
                // Konv_int, except the o06 value, which is sent as a string.
                pl.Add("p6", Altalanos.Konv_int(cbx_s1o03.Ertek));
                pl.Add("p7", Altalanos.Konv_int(s1o04Ertek));
                // The subject code and training-level code come from the _szak1 object, which
                // btn_s1_SzakValasztas_Click fills in.
                pl.Add("p8", Altalanos.Konv_int(_szak1.SzakKod));
                pl.Add("p9", Altalanos.Konv_string(s1o06Ertek));
                pl.Add("p10", Altalanos.Konv_int(_szak1.KepzesSzintKod));
                pl.Add("p11", Altalanos.Konv_int(cbx_s1o08.Ertek));
                pl.Add("p12", Altalanos.Konv_int(tbx_s1o09.Ertek));
                pl.Add("p13", Altalanos.Konv_int(tbx_s1o10.Ertek));
                pl.Add("p14", Altalanos.Konv_int(tbx_s1o11.Ertek));
                pl.Add("p15", Altalanos.Konv_int(tbx_s1o12.Ertek));
                pl.Add("p16", Altalanos.Konv_int(tbx_s1o13.Ertek));
                pl.Add("p17", Altalanos.Konv_int(tbx_s1o14.Ertek));
                pl.Add("p18", Altalanos.Konv_int(tbx_s1o15.Ertek));
                pl.Add("p19", Altalanos.Konv_int(tbx_s1o16.Ertek));
                pl.Add("p20", Altalanos.Konv_int(tbx_s1o17.Ertek));
                pl.Add("p21", Altalanos.Konv_int(tbx_s1o18.Ertek));
                pl.Add("p22", Altalanos.Konv_int(tbx_s1o19.Ertek));
                pl.Add("p23", Altalanos.Konv_int(tbx_s1o20.Ertek));
                pl.Add("p24", Altalanos.Konv_int(tbx_s1o21.Ertek));
                pl.Add("p25", Altalanos.Konv_int(tbx_s1o22.Ertek));
                pl.Add("p26", Altalanos.Konv_int(tbx_s1o23.Ertek));
                pl.Add("p27", Altalanos.Konv_int(tbx_s1o24.Ertek));
                pl.Add("p28", Altalanos.Konv_int(tbx_s1o25.Ertek));
                pl.Add("p29", Altalanos.Konv_int(tbx_s1o26.Ertek));
                pl.Add("p30", Altalanos.Konv_int(tbx_s1o27.Ertek));
                pl.Add("p31", Altalanos.Konv_int(tbx_s1o28.Ertek));
                pl.Add("p32", Altalanos.Konv_int(tbx_s1o29.Ertek));
                pl.Add("p33", Altalanos.Konv_int(tbx_s1o30.Ertek));
                pl.Add("p34", Altalanos.Konv_int(tbx_s1o31.Ertek));
                pl.Add("p35", Altalanos.Konv_int(tbx_s1o32.Ertek));
                pl.Add("p36", Altalanos.Konv_int(tbx_s1o33.Ertek));
                pl.Add("p37", Altalanos.Konv_int(tbx_s1o34.Ertek));
                pl.Add("p38", Altalanos.Konv_int(tbx_s1o35.Ertek));
                pl.Add("p39", Altalanos.Konv_int(tbx_s1o36.Ertek));
                pl.Add("p40", Altalanos.Konv_int(tbx_s1o37.Ertek));
                pl.Add("p41", Altalanos.Konv_int(tbx_s1o38.Ertek));
                // p42 links the row to row 1: the existing _sorSzam1 when there is one, otherwise
                // the id just computed, so a new row 1 points to itself.
                pl.Add("p42", Altalanos.Konv_int(_sorSzam1 > 0 ? _sorSzam1 : id));
                // s_id decides between inserting and updating, for row 1 and for row 2 alike.
                if (s_id == 0)
                    bazis.Futtat("ne_a04t01_UjSor", pl);
                else
                    bazis.Futtat("ne_a04t01_Modosit", pl);
                //Kiírjuk a 2-es sort
                if (_sorSzam2 > 0 && s_id != 0 || rdb_2sorvan.Checked && s_id == 0)
                {//Új rekord kell, vagy helyette
                    // This block runs when an existing record has a second row (_sorSzam2 > 0), or
                    // when a new record is in two-row mode; && binds tighter than ||. When
                    // editing, the first case rewrites row 2 even if the one-row radio is now
                    // selected. The same parameter list is cleared and reused.
                    pl.Clear();
                    // Increments again, so a new row 2 gets max+2, the number right after row 1.
                    id++;
                    pl.Add("p1", int_id);
                    pl.Add("p2", l_id);
                    if (s_id == 0)
                        pl.Add("p3", id);
                    else
                        pl.Add("p3", _sorSzam2);
                    // Row 2 has the same layout as row 1, but with p5 = 2 and its values read from
                    // the s2 controls and _szak2.
                    pl.Add("p4", -1);
                    pl.Add("p5", 2);
                    pl.Add("p6", Altalanos.Konv_int(cbx_s2o03.Ertek));
                    pl.Add("p7", Altalanos.Konv_int(s2o04Ertek));
                    pl.Add("p8", Altalanos.Konv_int(_szak2.SzakKod));
                    pl.Add("p9", Altalanos.Konv_string(s2o06Ertek));
                    pl.Add("p10", Altalanos.Konv_int(_szak2.KepzesSzintKod));
                    pl.Add("p11", Altalanos.Konv_int(cbx_s2o08.Ertek));
                    pl.Add("p12", Altalanos.Konv_int(tbx_s2o09.Ertek));
                    pl.Add("p13", Altalanos.Konv_int(tbx_s2o10.Ertek));
                    pl.Add("p14", Altalanos.Konv_int(tbx_s2o11.Ertek));
                    pl.Add("p15", Altalanos.Konv_int(tbx_s2o12.Ertek));
                    pl.Add("p16", Altalanos.Konv_int(tbx_s2o13.Ertek));
                    pl.Add("p17", Altalanos.Konv_int(tbx_s2o14.Ertek));
                    pl.Add("p18", Altalanos.Konv_int(tbx_s2o15.Ertek));
                    pl.Add("p19", Altalanos.Konv_int(tbx_s2o16.Ertek));
                    pl.Add("p20", Altalanos.Konv_int(tbx_s2o17.Ertek));
                    pl.Add("p21", Altalanos.Konv_int(tbx_s2o18.Ertek));
                    pl.Add("p22", Altalanos.Konv_int(tbx_s2o19.Ertek));
                    pl.Add("p23", Altalanos.Konv_int(tbx_s2o20.Ertek));
                    pl.Add("p24", Altalanos.Konv_int(tbx_s2o21.Ertek));
                    pl.Add("p25", Altalanos.Konv_int(tbx_s2o22.Ertek));
                    pl.Add("p26", Altalanos.Konv_int(tbx_s2o23.Ertek));
                    pl.Add("p27", Altalanos.Konv_int(tbx_s2o24.Ertek));
                    pl.Add("p28", Altalanos.Konv_int(tbx_s2o25.Ertek));
                    pl.Add("p29", Altalanos.Konv_int(tbx_s2o26.Ertek));
                    pl.Add("p30", Altalanos.Konv_int(tbx_s2o27.Ertek));
                    pl.Add("p31", Altalanos.Konv_int(tbx_s2o28.Ertek));
                    pl.Add("p32", Altalanos.Konv_int(tbx_s2o29.Ertek));
                    pl.Add("p33", Altalanos.Konv_int(tbx_s2o30.Ertek));
                    pl.Add("p34", Altalanos.Konv_int(tbx_s2o31.Ertek));
                    pl.Add("p35", Altalanos.Konv_int(tbx_s2o32.Ertek));
                    pl.Add("p36", Altalanos.Konv_int(tbx_s2o33.Ertek));
                    pl.Add("p37", Altalanos.Konv_int(tbx_s2o34.Ertek));
                    pl.Add("p38", Altalanos.Konv_int(tbx_s2o35.Ertek));
                    pl.Add("p39", Altalanos.Konv_int(tbx_s2o36.Ertek));
                    pl.Add("p40", Altalanos.Konv_int(tbx_s2o37.Ertek));
                    pl.Add("p41", Altalanos.Konv_int(tbx_s2o38.Ertek));
                    // Row 2's link points at row 1: _sorSzam1 when editing, otherwise id - 1,
                    // which equals row 1's new id. With max=41, p42 is 42.
                    pl.Add("p42", Altalanos.Konv_int(_sorSzam1 > 0 ? _sorSzam1 : id - 1));
                    // Uses the same insert-or-update choice as row 1, based only on s_id.
                    if (s_id == 0)
                        bazis.Futtat("ne_a04t01_UjSor", pl);
                    else
                        bazis.Futtat("ne_a04t01_Modosit", pl);
                }//if (_sorSzam2>0 ...
                 //Összesítünk
                Osszesit();
                // Runs after Osszesit, so the refresh reflects the recalculated totals. The sheet
                // list passed next joins l_id with AdatLapSzuloLapSzamok's result, separated by a
                // comma, so that parent sheets fed by the sums are flagged as unchecked too.
                bazis.MentveTablaFrissites();
                //Az összesítés után vizsgálunk, mert összegsorok miatt több lap érintett
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                // Only a completed save clears adatmodosult. A validation failure leaves the form
                // marked as changed.
                result = true;
                adatmodosult = false;
            }//if (Mentheto())
            else
                result = false;
            return result;
        }
        #endregion
        /// <summary>
        /// Runs the database-side totals for this int_id and l_id, under the form's Nev with the
        /// suffix "_ö".
        /// </summary>
        private void Osszesit()
        {
            // A new Osszesitesek instance is created on each call. No state is kept between saves.
            Ellenorzes.Osszesitesek cOsszesit = new Ellenorzes.Osszesitesek();
            cOsszesit.OsszesitesBazisban(int_id, l_id, Nev + "_ö");
        }
        /// <summary>
        /// Copies every row-1 combo, checkbox and count field (o03, o04, o08, o09 to o38) into the
        /// matching row-2 control. It does not touch _szak2 or s2o06Ertek, so the row-2 subject
        /// stays as it was.
        /// </summary>
        private void SorMasolas()
        {
            // Assigning through Ertek sets the row-2 controls as if entered. Any change handlers
            // those controls have may run for each assignment.
            cbx_s2o03.Ertek = cbx_s1o03.Ertek;
            cbx_s2o08.Ertek = cbx_s1o08.Ertek;
            chk_s2o04_1.Ertek = chk_s1o04_1.Ertek;
            chk_s2o04_2.Ertek = chk_s1o04_2.Ertek;
            tbx_s2o09.Ertek = tbx_s1o09.Ertek;
            tbx_s2o10.Ertek = tbx_s1o10.Ertek;
            tbx_s2o11.Ertek = tbx_s1o11.Ertek;
            tbx_s2o12.Ertek = tbx_s1o12.Ertek;
            tbx_s2o13.Ertek = tbx_s1o13.Ertek;
            tbx_s2o14.Ertek = tbx_s1o14.Ertek;
            tbx_s2o15.Ertek = tbx_s1o15.Ertek;
            tbx_s2o16.Ertek = tbx_s1o16.Ertek;
            tbx_s2o17.Ertek = tbx_s1o17.Ertek;
            tbx_s2o18.Ertek = tbx_s1o18.Ertek;
            tbx_s2o19.Ertek = tbx_s1o19.Ertek;
            tbx_s2o20.Ertek = tbx_s1o20.Ertek;
            tbx_s2o21.Ertek = tbx_s1o21.Ertek;
            tbx_s2o22.Ertek = tbx_s1o22.Ertek;
            tbx_s2o23.Ertek = tbx_s1o23.Ertek;
            tbx_s2o24.Ertek = tbx_s1o24.Ertek;
            tbx_s2o25.Ertek = tbx_s1o25.Ertek;
            tbx_s2o26.Ertek = tbx_s1o26.Ertek;
            tbx_s2o27.Ertek = tbx_s1o27.Ertek;
            tbx_s2o28.Ertek = tbx_s1o28.Ertek;
            tbx_s2o29.Ertek = tbx_s1o29.Ertek;
            tbx_s2o30.Ertek = tbx_s1o30.Ertek;
            tbx_s2o31.Ertek = tbx_s1o31.Ertek;
            tbx_s2o32.Ertek = tbx_s1o32.Ertek;
            tbx_s2o33.Ertek = tbx_s1o33.Ertek;
            tbx_s2o34.Ertek = tbx_s1o34.Ertek;
            tbx_s2o35.Ertek = tbx_s1o35.Ertek;
            tbx_s2o36.Ertek = tbx_s1o36.Ertek;
            tbx_s2o37.Ertek = tbx_s1o37.Ertek;
            tbx_s2o38.Ertek = tbx_s1o38.Ertek;
        }
        #region Hibakeresések gombok

        /// <summary>
        /// Runs the table check for this int_id, l_id and Nev in a modal progress dialog, then
        /// reports the outcome. Owner must be a frm_Fomenu, because it is cast to that type twice
        /// here.
        /// </summary>
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)Owner).HibaListaBezaras();
            // The main menu's error list is closed first, so a list from an earlier run is not
            // left showing stale results.
            Ellenorzes.frm_VizsgFolyamat frm = new Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, Owner);
            frm.ShowDialog(this);
            // A clean result shows an info message and returns early, disposing the dialog on that
            // path because the final Dispose is skipped.
            if (frm.Vizsgalat.Hibatlan)
            { Uzen.Info("A vizsgálat nem talált hibát."); frm.Dispose(); return; }
            // If errors were found and the run was not interrupted, the user is asked whether to
            // open the error list. Yes opens it through the main menu's own click handler, called
            // with null arguments.
            if (!frm.Vizsgalat.Megszakitas)
            {
                if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    ((frm_Fomenu)Owner).mnuHibaLista_Click(null, null);
            }
            else
            {
                Uzen.Figyelmeztet("A vizsgálat megszakítva.");
            }
            // Disposes the dialog on both the interrupted path and the errors-found path.
            frm.Dispose();
        }
        #endregion

        #region Kiegészítések

        /// <summary>
        /// Keeps the two radio buttons opposite to each other. Setting rdb_2sorvan.Checked raises
        /// its own handler, which sets this one back. Because CheckedChanged fires only when the
        /// value actually changes, the exchange stops after one round.
        /// </summary>
        private void rdb_1sorvan_CheckedChanged(object sender, EventArgs e)
        {
            // _mostLoad stops programmatic changes made while the form loads from marking the data
            // as modified.
            if (!_mostLoad) adatmodosult = true;
            if (rdb_1sorvan.Checked)
            {
                // Feltolt reloads the list, so the current selection is saved first and restored
                // afterwards. A selection not found in the new list depends on how Ertek handles
                // unknown values.
                int cbx_s1o03_ert = cbx_s1o03.Ertek;
                // One-row mode offers only KepzesTipusok entries with Azonosito <= 1. Two-row mode
                // offers those above 1 plus -1.
                cbx_s1o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok WHERE Azonosito<=1 ORDER BY Azonosito");
                cbx_s1o03.Ertek = cbx_s1o03_ert;
                if (cbx_s1o03.Ertek == -1) cbx_s1o03.Ertek = -1;
                // Leaving two-row mode also unticks the "row 1 and 2 same" box and clears row 2
                // with Urit(2).
                chk_1es2ugyanaz.Checked = false;
                Urit(2);
            }
            // Runs on both ticking and unticking, so the other radio always ends up opposite.
            rdb_2sorvan.Checked = !rdb_1sorvan.Checked;
        }

        /// <summary>
        /// Counterpart of the one-row handler. It switches both type combos to the Azonosito &gt; 1
        /// list, plus -1, and keeps their current selections.
        /// </summary>
        private void rdb_2sorvan_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad) adatmodosult = true;
            if (rdb_2sorvan.Checked)
            {
                int cbx_s1o03_ert = cbx_s1o03.Ertek;
                cbx_s1o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok WHERE Azonosito>1 OR Azonosito=-1 ORDER BY Azonosito");
                cbx_s1o03.Ertek = cbx_s1o03_ert;
                if (cbx_s1o03.Ertek == -1) cbx_s1o03.Ertek = -1;
                int cbx_s2o03_ert = cbx_s2o03.Ertek;
                cbx_s2o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok WHERE Azonosito>1 OR Azonosito=-1 ORDER BY Azonosito");
                cbx_s2o03.Ertek = cbx_s2o03_ert;
                // Only new records (s_id == 0) get row-2 defaults: s2o04Ertek is set to -1, and
                // the o08 combo to the code held in HallgatoiAdatok.Hallgatoi.MagyarNyelvKodja.
                // Edited records keep their stored values.
                if (s_id == 0)
                {
                    s2o04Ertek = -1;
                    cbx_s2o08.Ertek = HallgatoiAdatok.Hallgatoi.MagyarNyelvKodja;
                }
            }
            // Mirrors the paired assignment in rdb_1sorvan_CheckedChanged.
            rdb_1sorvan.Checked = !rdb_2sorvan.Checked;
        }

        /// <summary>
        /// Delegates the matching between rows to _sorEgyezesKezeles, called with null arguments,
        /// then marks the form as modified unless it is loading.
        /// </summary>
        private void chk_1es2ugyanaz_CheckedChanged(object sender, EventArgs e)
        {
            _sorEgyezesKezeles(null, null);
            if (!_mostLoad) adatmodosult = true;
        }

        /// <summary>
        /// Opens the subject picker with the allowed training levels in engedelyezettKepzSzintek,
        /// as a modal dialog owned by MdiParent.
        /// </summary>
        private void btn_s1_SzakValasztas_Click(object sender, EventArgs e)
        {
            frm_SzakValaszto cFrmSzak = new frm_SzakValaszto(frm_SzakValaszto.KepzesMod.Szak, engedelyezettKepzSzintek);
            cFrmSzak.ShowDialog(MdiParent);
            // Only an OK result changes _szak1: it copies the subject code and the TanarSzak flag,
            // then refreshes the subject display and the training level for row 1.
            if (cFrmSzak.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                _szak1.SzakKod = cFrmSzak.Szak.SzakKod;
                _szak1.TanarSzak = cFrmSzak.Szak.TanarSzak;
                _s1SzakKiiras(null, null);
                _s1KepzesSzintBeallitas(null, null);
            }
            // The picker is disposed whether or not a subject was chosen.
            cFrmSzak.Dispose();
        }

        /// <summary>
        /// Same flow as the row-1 picker, but it fills _szak2 and refreshes the row-2 display and
        /// training level.
        /// </summary>
        private void btn_s2_SzakValasztas_Click(object sender, EventArgs e)
        {
            frm_SzakValaszto cFrmSzak = new frm_SzakValaszto(frm_SzakValaszto.KepzesMod.Szak, engedelyezettKepzSzintek);
            cFrmSzak.ShowDialog(MdiParent);
            if (cFrmSzak.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                _szak2.SzakKod = cFrmSzak.Szak.SzakKod;
                _szak2.TanarSzak = cFrmSzak.Szak.TanarSzak;
                _s2SzakKiiras(null, null);
                _s2KepzesSzintBeallitas(null, null);
            }
            cFrmSzak.Dispose();
        }

        /// <summary>
        /// Closes the form without saving. Any unsaved-change prompt would come from code outside
        /// this handler.
        /// </summary>
        private void btn_Megsem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #endregion
    }
}
