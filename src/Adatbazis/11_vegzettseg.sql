-- 11_vegzettseg.sql: a végzettek űrlapja (frm_Hallgatoi_Vegzettseg); a listái (Nemek, Hallg_IgenNemTabla, Orszagok, ProgramTipusok, Tagozatok) az 01_alap.sql-ben

-- Cellatípusok (1 kötelező, 0 szabad: a Program típus listái az ablakon kívül esnek; a 2. végzettség mezői csak végzettségpárnál, a Honosított csak doktori szintnél engedélyezett,
-- a letiltott mezőt a kitöltöttség vizsgálata kihagyja)
INSERT INTO def_CellaTipusok (UrlapNev, VezElemNev, CellaTipus) VALUES
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Neme', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_SzuletesiEv', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_ElsoDiploma', 1),
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Kulfoldi1', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_Kulfoldi2', 0),
 ('frm_Hallgatoi_Vegzettseg', 'tbx_Vegz1_VegzKod', 1), ('frm_Hallgatoi_Vegzettseg', 'tbx_Vegz1_TanarSzak', 1), ('frm_Hallgatoi_Vegzettseg', 'tbx_Vegz1_Tagozat', 1),
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz1_ProgramTipus', 0), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz1_Honositott', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz1_ZVizsgMegjelent', 1),
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz1_OklSzerzett', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz1_AllamilagTamogatott', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz1_KreditMobilitas', 1),
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz1_NeylvizsgMiattOklNem', 1),
 ('frm_Hallgatoi_Vegzettseg', 'tbx_Vegz2_VegzKod', 1), ('frm_Hallgatoi_Vegzettseg', 'tbx_Vegz2_TanarSzak', 1), ('frm_Hallgatoi_Vegzettseg', 'tbx_Vegz2_Tagozat', 1),
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz2_ProgramTipus', 0), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz2_Honositott', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz2_ZVizsgMegjelent', 1),
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz2_OklSzerzett', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz2_AllamilagTamogatott', 1), ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz2_KreditMobilitas', 1),
 ('frm_Hallgatoi_Vegzettseg', 'cbx_Vegz2_NeylvizsgMiattOklNem', 1);
