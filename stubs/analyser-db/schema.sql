-- Stand-in schema of the analyser's PostgreSQL databases (PQA_content test double).
-- Every table and column that src/ReadDataFromDB_SaveToBinaryFiles/ReadDataAndSaveToFile.cs
-- selects exists here. Types follow the Convert.ToXxx that WriteDataToStructures.cs applies:
-- ToInt32 -> integer, ToInt64 -> bigint, ToSingle -> real, ToDouble -> double precision,
-- dates -> timestamp (NOT NULL), ToString of a time of day -> time(0) (prints as HH:MM:SS).
-- Column order does not matter: the program names its columns and reads them by position.
--
-- Run with psql. In the maintenance database "postgres" it only creates monitoring_points;
-- in any other database it creates the tables of one monitoring point.

SELECT current_database() = 'postgres' AS pqa_maintenance \gset
\if :pqa_maintenance
CREATE TABLE monitoring_points (
    name             text NOT NULL,
    database_name    text NOT NULL,
    software_version text NOT NULL   -- four dot-separated integers, e.g. 1.6.0.0
);
\else

-- Helpers (session-only, in pg_temp). cols(type, part, part, ...) lists the columns named by
-- every concatenation of one item from each part; a part is a comma list or a range 'lo..hi'.
-- Example: cols('real', 'un', 'a,b', '_', '2..3') = 'una_2 real, una_3 real, unb_2 real, unb_3 real'.
CREATE FUNCTION pg_temp.cols(typ text, VARIADIC parts text[]) RETURNS text LANGUAGE plpgsql AS $$
DECLARE names text[] := ARRAY['']; nxt text[]; p text; n text; e text; i int;
BEGIN
    FOREACH p IN ARRAY parts LOOP
        CONTINUE WHEN p = '';
        nxt := '{}';
        FOREACH n IN ARRAY names LOOP
            IF p ~ '^\d+\.\.\d+$' THEN
                FOR i IN split_part(p, '..', 1)::int .. split_part(p, '..', 2)::int LOOP
                    nxt := nxt || (n || i);
                END LOOP;
            ELSE
                FOREACH e IN ARRAY string_to_array(p, ',') LOOP nxt := nxt || (n || trim(e)); END LOOP;
            END IF;
        END LOOP;
        names := nxt;
    END LOOP;
    RETURN (SELECT string_agg(format('%I %s', x, typ), ', ') FROM unnest(names) x);
END $$;
-- t(name, column definitions...) creates the table.
CREATE FUNCTION pg_temp.t(name text, VARIADIC defs text[]) RETURNS void LANGUAGE plpgsql AS $$
BEGIN EXECUTE format('CREATE TABLE %I (%s)', name, array_to_string(defs, ', ')); END $$;

------------------------------------------------------------------ settings (folder 001, *.ds)
CREATE TABLE settings (                                   -- 0002, exactly one row
    isuintransform integer NOT NULL, idprimaryvoltagetransformer integer NOT NULL,
    idsecondaryvoltagetransformer integer NOT NULL, ktuuntypical real NOT NULL,
    unomphase real NOT NULL, bunomphase real NOT NULL, unominterphase real NOT NULL,
    bunominterphase real NOT NULL, iscalculatenominal integer NOT NULL, voltagescheme integer NOT NULL,
    idfrequencynom integer NOT NULL, isstandartharmonic integer NOT NULL,
    isfortyharmonicforsymmaryk integer NOT NULL, harmonictype integer NOT NULL,
    interharmonictype integer NOT NULL, idclump integer NOT NULL,
    idprimarycurrenttransformer integer NOT NULL, primarycurrenttransformeruntypical real NOT NULL,
    idsecondarycurrenttransformer integer NOT NULL, currentscheme integer NOT NULL,
    typeureference integer NOT NULL, histeresis real NOT NULL,
    multichannelnonperiodicaleventscheme integer NOT NULL,
    diplimit real NOT NULL, dipdurationmax real NOT NULL, dipdurationmin real NOT NULL,
    overvoltagelimit real NOT NULL, overvoltagedurationmax real NOT NULL,
    overvoltagedurationmin real NOT NULL, interruptlimit real NOT NULL,
    interruptdurationmin real NOT NULL, fastchangelimit real NOT NULL,
    fastchangedurationmax integer NOT NULL, fastchangehistersis real NOT NULL,
    microsecondimpulsefrequencysamples integer NOT NULL,
    microsecondimpulseupperlimit double precision NOT NULL,
    microsecondimpulselowerlimit double precision NOT NULL,
    microsecondimpulsecountsamplesprehistory integer NOT NULL,
    timestartday time(0) NOT NULL, usetimestartday integer NOT NULL,
    statisticstart timestamp NOT NULL, startmonth integer NOT NULL, statisticduration integer NOT NULL,
    excludenonperiodicaleventfromstatistic integer NOT NULL,
    excludefastchangeeventfromstatistic integer NOT NULL,
    excludenonfullintervalfromstatistic integer NOT NULL,
    intervalsynchronizationmeasurementwindow integer NOT NULL,
    statisticintervalbu integer NOT NULL, statisticintervalasymmetry integer NOT NULL,
    statisticintervalnonsinusoidality integer NOT NULL, statisticintervalinterharmonic integer NOT NULL,
    frequencydurationtype integer NOT NULL, frequencydurationvalue integer NOT NULL,
    pstdurationtype integer NOT NULL, pstdurationvalue integer NOT NULL,
    pltdurationtype integer NOT NULL, pltdurationvalue integer NOT NULL,
    energydurationtype integer NOT NULL, energydurationvalue integer NOT NULL,
    state integer NOT NULL, operativedurationtype integer NOT NULL, operativedurationvalue integer NOT NULL,
    calibrategaintype integer NOT NULL, calibrategainvalue integer NOT NULL,
    timestartrecalculationstatistic timestamp NOT NULL, timeendrecalculationstatistic timestamp NOT NULL,
    iscalculatestatisticbuplusminuslower integer NOT NULL
);
-- The *_archive tables keep, per statistic, a copy of the settings it was calculated with.
CREATE TABLE settings_archive (idstatistic integer NOT NULL, LIKE settings);          -- 0003
CREATE TABLE settings_battery (countbatterynodes integer, nominalcapacity integer, ischarge integer);
SELECT pg_temp.t('settings_calibrate_coefficients_current', 'id integer NOT NULL',  -- 0005
    pg_temp.cols('double precision', 'rangecurrentvalue', '1..16'),
    pg_temp.cols('double precision', 'calibratecurrent', ',phase,phasen', 'a,b,c,n', '1..16'));
SELECT pg_temp.t('settings_calibrate_coefficients_voltage', 'id integer NOT NULL',  -- 0006
    pg_temp.cols('double precision', 'rangevoltagevalue', '1..4'),
    pg_temp.cols('double precision', 'calibratevoltage', 'a,b,c,n', '1..4'));
-- "name" is read with Convert.ToInt32, so it holds a number here.
CREATE TABLE settings_clump (id integer NOT NULL, name integer NOT NULL, uout real NOT NULL,
    inom real NOT NULL, typeclump integer NOT NULL, isstandart integer NOT NULL);       -- 0007
-- Archives 1-5: type = time unit (0 periods, 1 s, 2 min, 3 h), value = count,
-- iscalculate = what is recorded (0..7).
CREATE TABLE settings_intervals (id integer NOT NULL, type integer NOT NULL, value integer NOT NULL,
    iscalculate integer NOT NULL);                                                      -- 0008
CREATE TABLE settings_intervals_archive (idstatistic integer NOT NULL, LIKE settings_intervals);
SELECT pg_temp.t('settings_statistic', pg_temp.cols('real',                          -- 0010
    'df_limitupper, df_limitlower, df_normalupper, df_normallower, pst_limitupper, pst_normalupper,'
    'plt_limitupper, plt_normalupper, k0u_limitupper, k0u_normalupper, k2u_limitupper,'
    'k2u_normalupper, ku_limitupper, ku_normalupper'),
    pg_temp.cols('real', 'kun_', 'limitupper,normalupper', '_', '2..50'),
    pg_temp.cols('real', 'kuih_', 'limitupper,normalupper', '_', '1..50'));
CREATE TABLE settings_statistic_archive (idstatistic integer NOT NULL, LIKE settings_statistic);
SELECT pg_temp.t('settings_statistic_bu',                                            -- 0012
    'time_zone_type integer NOT NULL, time_zone_number integer NOT NULL',
    pg_temp.cols('real', 'bu', ',1,plus,minus', '_', 'limitupper,normalupper,normallower,limitlower',
                 '_', 'phase,interphase'));
CREATE TABLE settings_statistic_bu_archive (idstatistic integer NOT NULL, LIKE settings_statistic_bu);
CREATE TABLE settings_statistic_timezones (is_special_day integer NOT NULL,          -- 0014
    time_zone_number integer NOT NULL, peak integer NOT NULL, time_start time(0) NOT NULL,
    time_end time(0) NOT NULL, is_active integer NOT NULL);
CREATE TABLE settings_statistic_timezones_archive (idstatistic integer NOT NULL,
    LIKE settings_statistic_timezones);
-- 0016..0027: event classification limits (id = position, value).
CREATE TABLE settings_statistic_dip_durations (id integer NOT NULL, value real NOT NULL);
CREATE TABLE settings_statistic_dip_levels (LIKE settings_statistic_dip_durations);
CREATE TABLE settings_statistic_overvoltage_coefficients (LIKE settings_statistic_dip_durations);
CREATE TABLE settings_statistic_overvoltage_durations (LIKE settings_statistic_dip_durations);
CREATE TABLE settings_statistic_interrupt_durations (LIKE settings_statistic_dip_durations);
CREATE TABLE settings_statistic_interrupt_levels (LIKE settings_statistic_dip_durations);
CREATE TABLE settings_statistic_dip_durations_archive (idstatistic integer NOT NULL, LIKE settings_statistic_dip_durations);
CREATE TABLE settings_statistic_dip_levels_archive (LIKE settings_statistic_dip_durations_archive);
CREATE TABLE settings_statistic_overvoltage_coefficients_archive (LIKE settings_statistic_dip_durations_archive);
CREATE TABLE settings_statistic_overvoltage_durations_archive (LIKE settings_statistic_dip_durations_archive);
CREATE TABLE settings_statistic_interrupt_durations_archive (LIKE settings_statistic_dip_durations_archive);
CREATE TABLE settings_statistic_interrupt_levels_archive (LIKE settings_statistic_dip_durations_archive);
CREATE TABLE monitoring_point_name (dt_start timestamp NOT NULL, dt_stop timestamp NOT NULL); -- 0001
CREATE TABLE log (id integer NOT NULL, dt timestamp NOT NULL, src integer NOT NULL,     -- 0050
    code integer NOT NULL, type integer NOT NULL, param integer NOT NULL, description text);

------------------------------------------------------------------ statistics (folder 002, *.da)
CREATE TABLE statistic (id integer NOT NULL, dt_from timestamp NOT NULL, dt_to timestamp NOT NULL,
    dt_calculaton timestamp NOT NULL, isauto integer NOT NULL);                       -- 1000
SELECT pg_temp.t('statistic_bu', 'idstatistic integer NOT NULL, type integer NOT NULL, zone integer NOT NULL',
    pg_temp.cols('real', 'bu', 'a,b,c,ab,bc,ca', ',1,plus,minus', '_min,_lower,_upper,_max,_t1,_t2'));
SELECT pg_temp.t('statistic_bu_general', 'idstatistic integer NOT NULL',
    pg_temp.cols('real', 'bu', 'a,b,c,ab,bc,ca', ',1,plus,minus', '_t1,_t2'));
SELECT pg_temp.t('statistic_ku_kun_quality', 'idstatistic integer NOT NULL, dt timestamp NOT NULL',
    pg_temp.cols('integer', 'count_,duration_', 'marked,nonmarked', '_', 'a,b,c,ab,bc,ca'));
SELECT pg_temp.t('statistic_bu_quality', 'idstatistic integer NOT NULL, type integer NOT NULL',
    'zone integer NOT NULL, dt timestamp NOT NULL',
    pg_temp.cols('integer', 'count_,duration_', 'marked,nonmarked', '_', 'a,b,c,ab,bc,ca'));
CREATE TABLE statistic_kuih_quality (LIKE statistic_ku_kun_quality);
CREATE TABLE statistic_pst_quality (LIKE statistic_ku_kun_quality);
CREATE TABLE statistic_plt_quality (LIKE statistic_ku_kun_quality);
CREATE TABLE statistic_df (idstatistic integer NOT NULL, df_min real, df_lower real, df_upper real,
    df_max real, df_t1 real, df_t2 real);
CREATE TABLE statistic_df_quality (idstatistic integer NOT NULL, dt timestamp NOT NULL,
    count_marked integer, duration_marked integer, count_nonmarked integer, duration_nonmarked integer);
CREATE TABLE statistic_k0u_k2u_quality (LIKE statistic_df_quality);
CREATE TABLE statistic_k0u (idstatistic integer NOT NULL, k0u_upper real, k0u_max real, k0u_t1 real, k0u_t2 real);
CREATE TABLE statistic_k2u (idstatistic integer NOT NULL, k2u_upper real, k2u_max real, k2u_t1 real, k2u_t2 real);
SELECT pg_temp.t('statistic_ku', 'idstatistic integer NOT NULL',
    pg_temp.cols('real', 'ku', 'a,b,c,ab,bc,ca', '_upper,_max,_t1,_t2'));
SELECT pg_temp.t('statistic_kun', 'idstatistic integer NOT NULL',
    pg_temp.cols('real', 'kun', 'a,b,c,ab,bc,ca', '_', '2..50', '_upper,_max,_t1,_t2'));
SELECT pg_temp.t('statistic_kuih', 'idstatistic integer NOT NULL',
    pg_temp.cols('real', 'kuih', 'a,b,c,ab,bc,ca', '_', '1..50', '_upper,_max,_t1,_t2'));
SELECT pg_temp.t('statistic_pst', 'idstatistic integer NOT NULL',
    pg_temp.cols('real', 'pst', 'a,b,c,ab,bc,ca', '_upper,_max,_t1,_t2'));
SELECT pg_temp.t('statistic_plt', 'idstatistic integer NOT NULL',
    pg_temp.cols('real', 'plt', 'a,b,c,ab,bc,ca', '_upper,_max,_t1,_t2'));
-- depth_group / coefficient_group count from 1, duration_group from 1.
CREATE TABLE statistic_dips (idstatistic integer NOT NULL, channel integer NOT NULL,
    depth_group integer NOT NULL, duration_group integer NOT NULL, count integer NOT NULL);
CREATE TABLE statistic_overvoltages (idstatistic integer NOT NULL, channel integer NOT NULL,
    coefficient_group integer NOT NULL, duration_group integer NOT NULL, count integer NOT NULL);
CREATE TABLE statistic_interrupts (LIKE statistic_dips);

------------------------------------------------------------------ archives 1-5 (folder 003)
-- <n>_interval[_min|_max] and <n>_interval_<group>[_min|_max] for n = first .. fifth.
-- The average table also carries the "full interval" flag and the event markers; the min/max
-- tables name every value column with a _min/_max suffix, as the program asks for them.
DO $$
DECLARE
    vals text := 'ua, ub, uc, un, uab, ubc, uca, u1_interphase, u2_interphase, u0_phase,'
        'ua1, ub1, uc1, un1, uab1, ubc1, uca1, bua, bub, buc, bun, buab, bubc, buca,'
        'bua1, bub1, buc1, bun1, buab1, bubc1, buca1, bua_plus, bub_plus, buc_plus, buab_plus,'
        'bubc_plus, buca_plus, bua_minus, bub_minus, buc_minus, buab_minus, bubc_minus, buca_minus,'
        'ia, ib, ic, im, i1, i2, i0, ia1, ib1, ic1, in1, pa, pb, pc, pn, p1, p2, p0, pabc,'
        'pa1, pb1, pc1, pn1, pabc1, qa, qb, qc, qn, q1, q2, q0, qabc, qa1, qb1, qc1, qn1, qabc1,'
        'sa, sb, sc, sn, s1, s2, s0, sabc, sa1, sb1, sc1, sn1, sabc1,'
        'kua, kub, kuc, kun, kuab, kubc, kuca, k2u, k0u, kia, kib, kic, kin, k2i, k0i,'
        'kpa, kpb, kpc, kpn, kpabc, kpa1, kpb1, kpc1, kpn1, kpabc1,'
        'fuab, fubc, fuca, fiab, fibc, fica, fuia, fuib, fuic, fuin, fui1, fui2, fui0,'
        'dia, dib, dic, dua, dub, duc, sha, shb, shc, snafull, snbfull, sncfull,'
        'pha, phb, phc, dha, dhb, dhc, se, ke, k1, dei, deu, seh, sen, ph, deh, hp, lu';
    -- group, column prefix, phases, first harmonic order (the last is 50)
    grp text[] := ARRAY[
        ['un_phase', 'un', 'a,b,c,n', '2'],      ['un_interphase', 'un', 'ab,bc,ca', '2'],
        ['kun_phase', 'kun', 'a,b,c,n', '2'],    ['kun_interphase', 'kun', 'ab,bc,ca', '2'],
        ['in_phase', 'in', 'a,b,c,n', '2'],      ['kin_phase', 'kin', 'a,b,c,n', '2'],
        ['pn_phase', 'pn', 'a,b,c,n', '2'],      ['qn_phase', 'qn', 'a,b,c,n', '2'],
        ['sn_phase', 'sn', 'a,b,c,n', '2'],      ['pnqnsn_abc', 'pn,qn,sn', 'abc', '2'],
        ['fu1nn_phase', 'fu1nn', 'a,b,c,n', '2'], ['fuin_phase', 'fuin', 'a,b,c,n', '2'],
        ['uih_phase', 'uih', 'a,b,c,n', '1'],    ['uih_interphase', 'uih', 'ab,bc,ca', '1'],
        ['kuih_phase', 'kuih', 'a,b,c,n', '1'],  ['kuih_interphase', 'kuih', 'ab,bc,ca', '1'],
        ['iih_phase', 'iih', 'a,b,c,n', '1'],    ['kiih_phase', 'kiih', 'a,b,c,n', '1']];
    g text[]; k text; n text; t text;
BEGIN
    FOREACH k IN ARRAY ARRAY['', '_min', '_max'] LOOP
        PERFORM pg_temp.t('first_interval' || k, 'dt timestamp NOT NULL',
            CASE WHEN k = '' THEN 'isfull integer NOT NULL, ' || pg_temp.cols('integer NOT NULL',
                'dip,overvoltage,interrupt,fastchange', 'marker', 'a,b,c,ab,bc,ca,abc,abbcca,abcabbcca')
                || ', ' ELSE '' END || pg_temp.cols('real', vals, k));
        FOREACH g SLICE 1 IN ARRAY grp LOOP
            PERFORM pg_temp.t('first_interval_' || g[1] || k, 'dt timestamp NOT NULL',
                pg_temp.cols('real', g[2], g[3], '_', g[4] || '..50', k));
        END LOOP;
    END LOOP;
    FOR t IN SELECT tablename FROM pg_tables WHERE tablename LIKE 'first\_interval%' LOOP
        FOREACH n IN ARRAY ARRAY['second', 'third', 'fourth', 'fifth'] LOOP
            EXECUTE format('CREATE TABLE %I (LIKE %I)', n || substr(t, 6), t);
        END LOOP;
    END LOOP;
END $$;

------------------------------------------------------------------ other archives (folder 004)
SELECT pg_temp.t('frequency', 'dt timestamp NOT NULL, fisfull integer NOT NULL',
    pg_temp.cols('integer NOT NULL', 'dip,overvoltage,interrupt,fastchange', 'marker',
                 'a,b,c,ab,bc,ca,abc,abbcca,abcabbcca'), 'f real, df real');
CREATE TABLE frequency_min (dt timestamp NOT NULL, f_min real, df_min real);
CREATE TABLE frequency_max (dt timestamp NOT NULL, f_max real, df_max real);
SELECT pg_temp.t(x, 'dt timestamp NOT NULL', x || 'isfull integer NOT NULL',
    pg_temp.cols('integer NOT NULL', 'dip,overvoltage,interrupt,fastchange', 'marker',
                 'a,b,c,ab,bc,ca,abc,abbcca,abcabbcca'), pg_temp.cols('real', x, 'a,b,c,ab,bc,ca'))
FROM unnest(ARRAY['pst', 'plt']) x;
-- energy per averaging interval (kW*h, var*h); the other energy tables keep whole units in
-- a bigint and the fraction in billionths (_nano).
SELECT pg_temp.t('energy', 'dt timestamp NOT NULL, wisfull integer NOT NULL',
    pg_temp.cols('real', 'wa_,wa1_,w1a_', 'forward,reverse'),
    pg_temp.cols('real', 'wr_,wr1_,w1r_', 'forward,reverse,1quadrant,2quadrant,3quadrant,4quadrant'));
SELECT pg_temp.t('energy_total', pg_temp.cols('bigint', 'wa_,wa1_,w1a_', 'f,r'),
    pg_temp.cols('integer', 'wa_,wa1_,w1a_', 'f,r', '_nano'),
    pg_temp.cols('bigint', 'wr_,wr1_,w1r_', 'f,r,1,2,3,4'),
    pg_temp.cols('integer', 'wr_,wr1_,w1r_', 'f,r,1,2,3,4', '_nano'));
CREATE TABLE energy_daily (dt timestamp NOT NULL, LIKE energy_total);
CREATE TABLE energy_period (LIKE energy_daily);
CREATE TABLE energy_monthly (LIKE energy_daily);

------------------------------------------------------------------ events (folder 005)
-- channel: 0 = A, 1 = B, 2 = C; depth in %, voltages in V, durations in ms.
CREATE TABLE dip (id integer NOT NULL, dt timestamp NOT NULL, channel integer NOT NULL,
    depth real NOT NULL, limitvoltage real NOT NULL, duration integer NOT NULL,
    referencevoltage real NOT NULL);
CREATE TABLE overvoltage (id integer NOT NULL, dt timestamp NOT NULL, channel integer NOT NULL,
    kovervoltage real NOT NULL, limitvoltage real NOT NULL, duration integer NOT NULL,
    referencevoltage real NOT NULL);
CREATE TABLE interrupt (LIKE dip);
CREATE TABLE fast_change (id integer NOT NULL, dt timestamp NOT NULL, channel integer NOT NULL,
    depth real NOT NULL, avgdepth real NOT NULL, limitvoltage real NOT NULL, avgvoltage real NOT NULL,
    duration integer NOT NULL, referencevoltage real NOT NULL, reliability integer NOT NULL);
SELECT pg_temp.t('microsecond_impulse', 'id integer NOT NULL, dt timestamp NOT NULL',
    pg_temp.cols('real', 'u,duration', 'a,b,c,n,ab,bc,ca'),
    pg_temp.cols('real', 'treshold', 'a,b,c,n'), 'upperlimit real, lowerlimit real, frequencysamples real');
\endif
