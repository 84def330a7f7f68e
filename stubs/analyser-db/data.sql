-- Sample data for one monitoring point, 2026-12-01 00:00 .. 2026-12-02 23:59:59.
-- Load after schema.sql:  psql -v point=1 -f schema.sql -f data.sql   (point 2 is a second
-- analyser: same settings and events, measured values 0.4 % higher, dips 0.5 % deeper).
-- Rows come from generate_series; the value model is in pg_temp.expr / pg_temp.sexpr below.
\if :{?point}
\else
\set point 1
\endif
SELECT set_config('pqa.point', :'point', false) \g /dev/null

------------------------------------------------------------------ events (channel 0..2 = A..C)
INSERT INTO dip SELECT n + 1, timestamp '2026-12-01 02:13:07.120' + n * interval '5 h 53 min 11.35 s',
    n % 3, 15 + 7 * (n % 4) + 0.5 * (:point - 1), 207, 80 + 130 * n, 230 FROM generate_series(0, 7) n;
INSERT INTO overvoltage SELECT n + 1, timestamp '2026-12-01 04:41:52.500' + n * interval '7 h 31 min 5 s',
    (n + 1) % 3, 1.12 + 0.1 * (n % 3), 253, 40 + 60 * n, 230 FROM generate_series(0, 5) n;
INSERT INTO interrupt SELECT n + 1, timestamp '2026-12-01 14:22:10' + n * interval '27 h',
    n, 100, 11.5, 2500 + 1500 * n, 230 FROM generate_series(0, 1) n;
INSERT INTO fast_change SELECT n + 1, timestamp '2026-12-01 08:05:00.300' + n * interval '11 h 7 min',
    n % 3, 6.1 + 0.4 * n, 4.2 + 0.3 * n, 11.5, 221 - n, 1200 + 300 * n, 230, 1 FROM generate_series(0, 3) n;
INSERT INTO microsecond_impulse (id, dt, ua, ub, uc, un, uab, ubc, uca, durationa, durationb, durationc,
    durationn, durationab, durationbc, durationca, tresholda, tresholdb, tresholdc, tresholdn,
    upperlimit, lowerlimit, frequencysamples)
SELECT n + 1, timestamp '2026-12-01 11:11:11.111' + n * interval '17 h', 410 + 15 * n, 395 - 5 * n,
    402 + 3 * n, 12.5, 690 + 10 * n, 684 - 4 * n, 688 + n, 64 + 16 * n, 48, 56, 8, 80, 72, 64,
    150, 150, 150, 50, 150, -150, 625 FROM generate_series(0, 2) n;

------------------------------------------------------------------ settings (one analyser set-up)
INSERT INTO settings VALUES (
    0, 1, 0, 1.0,                     -- direct input, Unom index 1 (230 V), TV secondary, kTU
    230.0, 230.0, 398.4, 398.4,       -- unomphase, bunomphase, unominterphase, bunominterphase
    0, 0, 0, 1, 0, 0, 0,              -- iscalculatenominal, scheme 3ph-4w, 50 Hz, standard harm., 50, harmonics
    4,                                -- idclump: 1-based clamp code (4 = C10)
    10, 100.0, 2, 4,                  -- TT primary index (100 A), untypical, secondary index (5 A), scheme ABCN
    0, 2.0, 0,                        -- reference = nominal, hysteresis %, multichannel = phase
    90.0, 60000.0, 10.0, 110.0, 60000.0, 10.0, 5.0, 10.0, 5.0,  -- dip/swell/interrupt/fast change limits
    1000, 1.0,                        -- fastchangedurationmax, fastchangehistersis
    3, 150.0, -150.0, 16,             -- microsecond impulses: 625 kHz, +-150 V, prehistory
    '00:00:00', 1, '2026-12-01 00:00:00', 0, 1,  -- timestartday, calendar time, statisticstart, startmonth, days
    1, 0, 1, 5,                       -- exclude events / fast changes / non-full intervals, sync 10 min
    1, 2, 1, 1,                       -- statistics use archive 1 for dU, harmonics, interharm., 2 for asymmetry
    1, 10, 2, 10, 3, 2, 2, 30,        -- f 10 s, Pst 10 min, Plt 2 h, energy 30 min (unit, count)
    1, 1, 3, 0, 1,                    -- state, operative unit/count, calibrate gain type/value
    '2026-12-01 00:00:00', '2026-12-03 00:00:00', 1);
INSERT INTO settings_battery VALUES (4, 2200, 1);
INSERT INTO settings_clump SELECT id, id, CASE WHEN id BETWEEN 9 AND 17 THEN 0.333 ELSE 1.0 END,
    (ARRAY[0, 0, 5, 10, 50, 100, 500, 1000, 5, 10, 50, 100, 500, 1000, 3000, 6000, 3000, 10, 100, 1000, 10])[id],
    (id BETWEEN 9 AND 17)::int, (id > 2)::int FROM generate_series(1, 21) id;
-- archives 1-5: 10 min, 30 min, 1 h, 2 h, 3 h; everything recorded (iscalculate 1)
INSERT INTO settings_intervals SELECT k, (ARRAY[2, 2, 3, 3, 3])[k], (ARRAY[10, 30, 1, 2, 3])[k], 1
    FROM generate_series(1, 5) k;
-- tariff zones: 2 kinds of day x 3 zones x 4 peaks = 24 rows
INSERT INTO settings_statistic_timezones SELECT d, z, p,
    time '07:00' + (p - 1) * interval '3 h' + (z - 1) * interval '30 min',
    time '09:59:59' + (p - 1) * interval '3 h' + (z - 1) * interval '30 min', (p <= 2)::int
    FROM generate_series(0, 1) d, generate_series(1, 3) z, generate_series(1, 4) p;
INSERT INTO settings_statistic_dip_durations SELECT o - 1, v       -- ms
    FROM unnest('{10,200,500,1000,5000,20000,60000}'::real[]) WITH ORDINALITY u(v, o);
INSERT INTO settings_statistic_overvoltage_durations SELECT * FROM settings_statistic_dip_durations;
INSERT INTO settings_statistic_interrupt_durations SELECT o - 1, v
    FROM unnest('{10,500,1000,5000,20000,60000,180000}'::real[]) WITH ORDINALITY u(v, o);
INSERT INTO settings_statistic_dip_levels SELECT o - 1, v          -- % of Unom
    FROM unnest('{90,85,70,40,10,5}'::real[]) WITH ORDINALITY u(v, o);
INSERT INTO settings_statistic_overvoltage_coefficients SELECT o - 1, v
    FROM unnest('{110,120,140,160,180,200}'::real[]) WITH ORDINALITY u(v, o);
INSERT INTO settings_statistic_interrupt_levels SELECT o - 1, v
    FROM unnest('{5,0}'::real[]) WITH ORDINALITY u(v, o);
INSERT INTO monitoring_point_name VALUES ('2026-12-01 00:00:00', '2026-12-02 23:59:59');
INSERT INTO log SELECT n + 1, timestamp '2026-12-01 00:00:00.125' + n * interval '4 h 0 min 1.5 s',
    n % 3, 100 + n % 6, n % 2, n,
    (ARRAY['Power on', 'Measurement started', 'Time synchronised', 'Settings changed',
           'Statistics calculated', 'Archive written'])[n % 6 + 1]
    FROM generate_series(0, 11) n;

------------------------------------------------------------------ statistics: one per day
INSERT INTO statistic SELECT d + 1, timestamp '2026-12-01' + d * interval '1 day',
    timestamp '2026-12-02' + d * interval '1 day', timestamp '2026-12-02 00:05' + d * interval '1 day', 1
    FROM generate_series(0, 1) d;
-- per statistic, a copy of the settings tables it was calculated with
DO $$ DECLARE t text; BEGIN
    FOR t IN SELECT tablename FROM pg_tables WHERE tablename ~ '^settings.*_archive$'
        AND tablename <> 'settings_statistic_archive' AND tablename <> 'settings_statistic_bu_archive' LOOP
        EXECUTE format('INSERT INTO %I SELECT s.id, b.* FROM statistic s, %I b', t, replace(t, '_archive', ''));
    END LOOP;
END $$;
-- event counts per phase, level group and duration group, binned with the limits above
INSERT INTO statistic_dips SELECT s.id, c, g, d, (SELECT count(*) FROM dip e WHERE e.dt >= s.dt_from
    AND e.dt < s.dt_to AND e.channel = c AND 100 - e.depth < l[g] AND 100 - e.depth >= l[g + 1]
    AND e.duration > t[d] AND e.duration <= t[d + 1])
    FROM statistic s, generate_series(0, 2) c, generate_series(1, 5) g, generate_series(1, 6) d,
    (SELECT array_agg(value ORDER BY id) FROM settings_statistic_dip_levels) x(l),
    (SELECT array_agg(value ORDER BY id) FROM settings_statistic_dip_durations) y(t);
INSERT INTO statistic_overvoltages SELECT s.id, c, g, d, (SELECT count(*) FROM overvoltage e
    WHERE e.dt >= s.dt_from AND e.dt < s.dt_to AND e.channel = c AND 100 * e.kovervoltage > l[g]
    AND 100 * e.kovervoltage <= l[g + 1] AND e.duration > t[d] AND e.duration <= t[d + 1])
    FROM statistic s, generate_series(0, 2) c, generate_series(1, 5) g, generate_series(1, 6) d,
    (SELECT array_agg(value ORDER BY id) FROM settings_statistic_overvoltage_coefficients) x(l),
    (SELECT array_agg(value ORDER BY id) FROM settings_statistic_overvoltage_durations) y(t);
INSERT INTO statistic_interrupts SELECT s.id, c, 1, d, (SELECT count(*) FROM interrupt e
    WHERE e.dt >= s.dt_from AND e.dt < s.dt_to AND e.channel = c AND e.duration > t[d]
    AND e.duration <= coalesce(t[d + 1], 'infinity'))   -- group 7: longer than 180 s
    FROM statistic s, generate_series(0, 2) c, generate_series(1, 7) d,
    (SELECT array_agg(value ORDER BY id) FROM settings_statistic_interrupt_durations) y(t);

-- sexpr(column): value of a column of the statistic, settings_statistic* and calibration tables,
-- per statistic s (s.id), row z (z.type, z.zone) and calibration set c (c.id).
CREATE FUNCTION pg_temp.sexpr(c text) RETURNS text LANGUAGE plpgsql AS $$
DECLARE
    sfx text := substring(c FROM '_(min|lower|upper|max)$');
    n int := coalesce(substring(c FROM '(\d+)(_[a-z]+)?$')::int, 1);
    r text := regexp_replace(regexp_replace(regexp_replace(c, '_(min|lower|upper|max|t1|t2)$', ''),
        '_?\d+$', ''), '(1|plus|minus)$', '');
    ph int := CASE substring(r FROM '(abc|ab|bc|ca|a|b|c|n)$') WHEN 'b' THEN 1 WHEN 'bc' THEN 1
        WHEN 'c' THEN 2 WHEN 'ca' THEN 2 WHEN 'n' THEN 3 ELSE 0 END;
    var text := format('(1 + 0.03 * s.id + 0.02 * %s + 0.01 * z.type)', ph);
    base numeric;
BEGIN
    CASE
    WHEN c = 'idstatistic' THEN RETURN 's.id';
    WHEN c = 'id' THEN RETURN 'c.id';
    WHEN c IN ('type', 'time_zone_type') THEN RETURN 'z.type';
    WHEN c IN ('zone', 'time_zone_number') THEN RETURN 'z.zone';
    WHEN c = 'dt' THEN RETURN 's.dt_from';
    -- quality counters of a day: 144 ten-minute intervals, durations in ms
    WHEN c ~ '^count_marked' THEN RETURN format('(s.id + z.type + %s) %% 3', ph);
    WHEN c ~ '^count_nonmarked' THEN RETURN format('144 - (s.id + z.type + %s) %% 3', ph);
    WHEN c ~ '^duration_marked' THEN RETURN format('(s.id + z.type + %s) %% 3 * 600000', ph);
    WHEN c ~ '^duration_nonmarked' THEN RETURN format('86400000 - (s.id + z.type + %s) %% 3 * 600000', ph);
    WHEN c ~ '_t1$' THEN RETURN format('round((0.1 * s.id + 0.05 * %s + 0.02 * z.type)::numeric, 2)', ph);
    WHEN c ~ '_t2$' THEN RETURN '0';
    -- settings_statistic: normative limits (df Hz, flicker, k %), harmonic n limits fall with n
    WHEN c ~ '^(df|pst|plt|k0u|k2u|ku)_(limit|normal)' THEN
        RETURN (ARRAY[0.4, -0.4, 0.2, -0.2, 1.38, 1.0, 1.0, 0.74, 4, 2, 4, 2, 12, 8])[array_position(ARRAY[
            'df_limitupper', 'df_limitlower', 'df_normalupper', 'df_normallower', 'pst_limitupper',
            'pst_normalupper', 'plt_limitupper', 'plt_normalupper', 'k0u_limitupper', 'k0u_normalupper',
            'k2u_limitupper', 'k2u_normalupper', 'ku_limitupper', 'ku_normalupper'], c)]::text;
    WHEN c ~ '^kun?_normalupper' THEN RETURN round(10.0 / n + 0.2, 2)::text;
    WHEN c ~ '^kun?_limitupper' THEN RETURN round(1.5 * (10.0 / n + 0.2), 2)::text;
    WHEN c ~ '^kuih_normalupper' THEN RETURN round(1.0 / n + 0.2, 3)::text;
    WHEN c ~ '^kuih_limitupper' THEN RETURN round(1.5 * (1.0 / n + 0.2), 3)::text;
    -- settings_statistic_bu: dU limits in %, a little narrower for each further row type
    WHEN c ~ '^bu.*_(limit|normal)(upper|lower)_' THEN
        RETURN format('%s * (1 - 0.05 * z.type)', CASE substring(c FROM '_(limitupper|normalupper|normallower|limitlower)_')
            WHEN 'limitupper' THEN 10 WHEN 'normalupper' THEN 5 WHEN 'normallower' THEN -5 ELSE -10 END);
    -- calibration coefficients
    WHEN c ~ '^rangecurrentvalue' THEN RETURN format('0.1 * 2 ^ %s', n - 1);
    WHEN c ~ '^rangevoltagevalue' THEN RETURN (ARRAY[60, 120, 300, 600])[n]::text;
    WHEN c ~ '^calibrate(current|voltage)phasen[abcn]' THEN RETURN format('round(-0.005 * %s - 0.001 * %s, 4)', n, ph);
    WHEN c ~ '^calibrate(current|voltage)phase' THEN RETURN format('round(0.01 * %s + 0.002 * %s, 4)', n, ph);
    WHEN c ~ '^calibrate(current|voltage)' THEN RETURN format('round(1 + 0.001 * %s + 0.0005 * %s + 0.0001 * c.id, 5)', n, ph);
    -- statistic results: dU %, df Hz, k %, Pst/Plt; harmonic n values fall with n
    WHEN sfx IS NOT NULL THEN
        base := CASE
            WHEN c ~ '^bu' THEN (ARRAY[-4.2, -2.9, 1.1, 2.4])[array_position(ARRAY['min', 'lower', 'upper', 'max'], sfx)]
            WHEN c ~ '^df' THEN (ARRAY[-0.051, -0.032, 0.031, 0.048])[array_position(ARRAY['min', 'lower', 'upper', 'max'], sfx)]
            WHEN c ~ '^k[02]u' THEN CASE sfx WHEN 'upper' THEN 0.45 ELSE 0.71 END
            WHEN c ~ '^kun' THEN 3.0 / n * CASE sfx WHEN 'upper' THEN 1.15 ELSE 1.4 END
            WHEN c ~ '^kuih' THEN 0.3 / n * CASE sfx WHEN 'upper' THEN 1.2 ELSE 1.5 END
            WHEN c ~ '^ku' THEN CASE sfx WHEN 'upper' THEN 2.6 ELSE 3.4 END
            WHEN c ~ '^pst' THEN CASE sfx WHEN 'upper' THEN 0.52 ELSE 0.91 END
            WHEN c ~ '^plt' THEN CASE sfx WHEN 'upper' THEN 0.44 ELSE 0.63 END END;
        IF base IS NOT NULL THEN RETURN format('round((%s * %s)::numeric, 4)', base, var); END IF;
    ELSE
    END CASE;
    RAISE EXCEPTION 'no value rule for column %', c;
END $$;
-- fill(table, from): one row per row of the FROM clause, every column from sexpr.
CREATE FUNCTION pg_temp.fill(tbl text, src text) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    EXECUTE format('INSERT INTO %I SELECT %s FROM %s', tbl, (SELECT string_agg(pg_temp.sexpr(column_name),
        ', ' ORDER BY ordinal_position) FROM information_schema.columns WHERE table_name = tbl), src);
END $$;
-- row kinds of the dU tables: (type, zone) as the program asks for them
CREATE VIEW pg_temp.du_rows AS SELECT t AS type, n AS zone FROM generate_series(0, 5) t, generate_series(0, 2) n
    WHERE n = 0 OR t IN (0, 3);
SELECT pg_temp.fill('settings_statistic', 'generate_series(0, 0) s(id), (VALUES (0)) z(type)');
SELECT pg_temp.fill('settings_statistic_bu', 'pg_temp.du_rows z');
SELECT pg_temp.fill(t, 'generate_series(1, 2) c(id), (VALUES (0)) s(id), (VALUES (0)) z(type)')
    FROM unnest(ARRAY['settings_calibrate_coefficients_current', 'settings_calibrate_coefficients_voltage']) t;
INSERT INTO settings_statistic_archive SELECT s.id, b.* FROM statistic s, settings_statistic b;
INSERT INTO settings_statistic_bu_archive SELECT s.id, b.* FROM statistic s, settings_statistic_bu b;
SELECT pg_temp.fill(tablename, 'statistic s, ' || CASE WHEN tablename IN ('statistic_bu', 'statistic_bu_quality')
    THEN 'pg_temp.du_rows z' ELSE '(VALUES (0, 0)) z(type, zone)' END)
    FROM pg_tables WHERE tablename ~ '^statistic_' AND tablename !~ '^statistic_(dips|overvoltages|interrupts)$';

------------------------------------------------------------------ time series
-- expr(column): value of a column of an archive (interval, frequency, flicker, energy) table
-- at time g.t. v.s is a daily sine (0 at 00:00, 1 at 06:00, -1 at 18:00), v.s2 a 10-minute
-- sine (0 at every whole 10 minutes), v.m a scale (+0.05 % per archive number, +0.4 % for
-- point 2, +0.1 % on the second day), v.t2 the end of the interval.
-- Plain values: (base + amp * (0.1 * phase + s + 0.25 * s2)) * m, minus/plus 0.4 * amp in the
-- _min/_max tables; phase = 0 for a/ab/abc, 1 for b/bc, 2 for c/ca, 3 for n.
-- Harmonic order n: C / n * (1 + 0.2 * s + 0.05 * phase) * m, -/+10 % in _min/_max.
CREATE FUNCTION pg_temp.expr(c text) RETURNS text LANGUAGE plpgsql AS $$
DECLARE
    kind int := CASE WHEN c ~ '_min$' THEN -1 WHEN c ~ '_max$' THEN 1 ELSE 0 END;
    b text := regexp_replace(c, '_(min|max)$', '');
    n int := substring(b FROM '_(\d+)$')::int;
    r text := regexp_replace(regexp_replace(b, '_\d+$', ''), '(1|_plus|_minus|full)$', '');
    ph int := CASE substring(r FROM '(abc|ab|bc|ca|a|b|c|n)$') WHEN 'b' THEN 1 WHEN 'bc' THEN 1
        WHEN 'c' THEN 2 WHEN 'ca' THEN 2 WHEN 'n' THEN 3 ELSE 0 END;
    ba numeric[];
BEGIN
    IF c = 'dt' THEN RETURN 'g.t'; END IF;
    IF c ~ 'isfull$' THEN       -- an interval with an interruption in it is not full
        RETURN '(NOT EXISTS (SELECT FROM interrupt e WHERE e.dt >= g.t AND e.dt < v.t2))::int';
    END IF;
    IF c ~ 'marker' THEN        -- number of such events on phase A/B/C in the interval
        RETURN CASE WHEN c ~ 'marker[abc]$' THEN format('(SELECT count(*) FROM %I e WHERE e.dt >= g.t'
            ' AND e.dt < v.t2 AND e.channel = %s)::int', replace(substring(c FROM '^(.*)marker'),
            'fastchange', 'fast_change'), ph) ELSE '0' END;
    END IF;
    IF b ~ '^fu1nn' THEN RETURN format('round((%s + 5 * v.s + 5 * %s)::numeric, 2)', (37 * n) % 360 - 180 + 3 * ph, kind); END IF;
    IF b ~ '^fuin' THEN RETURN format('round((%s + 5 * v.s + 5 * %s)::numeric, 2)', (23 * n) % 180 - 90 + 3 * ph, kind); END IF;
    IF n IS NOT NULL THEN
        RETURN format('round((%s * (1 + 0.2 * v.s + 0.05 * %s) * v.m * (1 + 0.1 * %s))::numeric, 4)', CASE
            WHEN b ~ '^kun' THEN 3.0 WHEN b ~ '^kin' THEN 20 WHEN b ~ '^kuih' THEN 0.3
            WHEN b ~ '^kiih' THEN 1.5 WHEN b ~ '^un' THEN 6.9 WHEN b ~ '^uih' THEN 0.5
            WHEN b ~ '^in' THEN 10 WHEN b ~ '^iih' THEN 0.6 WHEN b ~ '^[pqs]nabc' THEN 900
            WHEN b ~ '^[pqs]n' THEN 300 END / n, ph, kind);
    END IF;
    IF b IN ('f', 'df') THEN    -- Hz, not scaled; point 2 runs 2 mHz faster
        RETURN format('round((%s + 0.03 * (v.s + 0.25 * v.s2) + 0.002 * v.p + %s * 0.012)::numeric, 3)',
            CASE b WHEN 'f' THEN 50 ELSE 0 END, kind);
    END IF;
    ba := CASE                  -- {base, amp}
        WHEN b ~ '^u[abc]$' THEN '{224, 4}'           WHEN b ~ '^u[abc]1$' THEN '{223.6, 4}'
        WHEN b ~ '^u(ab|bc|ca)1?$|^u1_' THEN '{388, 7}' WHEN b ~ '^un1?$' THEN '{0.6, 0.2}'
        WHEN b ~ '^u[20]_' THEN '{1.1, 0.3}'          WHEN b ~ '^bu' THEN '{-2.6, 1.74}'
        WHEN b ~ '^i([abc]1?|1)$' THEN '{52, 12}'     WHEN b ~ '^i([mn]1?|[02])$' THEN '{2.4, 0.8}'
        WHEN b ~ '^pabc1?$|^p1$' THEN '{34500, 8100}' WHEN b ~ '^p[abc]1?$' THEN '{11500, 2700}'
        WHEN b ~ '^qabc1?$|^q1$' THEN '{9600, 2900}'  WHEN b ~ '^q[abc]1?$' THEN '{3200, 950}'
        WHEN b ~ '^sabc1?$|^s1$' THEN '{36000, 8300}' WHEN b ~ '^s[abc]1?$' THEN '{12000, 2800}'
        WHEN b ~ '^[pqs]([n02]|n1)$' THEN '{40, 15}'
        WHEN b ~ '^ku([abcn]|ab|bc|ca)$' THEN '{2.2, 0.6}' WHEN b ~ '^k[20]u$' THEN '{0.55, 0.2}'
        WHEN b ~ '^ki[abcn]$' THEN '{7.5, 2}'         WHEN b ~ '^k[20]i$' THEN '{3.5, 1}'
        WHEN b ~ '^kp' THEN '{0.93, 0.03}'            WHEN b ~ '^f[ui](ab|bc|ca)$' THEN '{120, 0.5}'
        WHEN b ~ '^fui' THEN '{18, 5}'                WHEN b ~ '^d[iu][abc]$' THEN '{0.4, 0.15}'
        WHEN b ~ '^sh[abc]$|^sn[abc]full$' THEN '{1.8, 0.5}' WHEN b ~ '^[pd]h[abc]$' THEN '{0.9, 0.3}'
        WHEN b ~ '^(se|ke|k1|dei|deu|seh|sen|ph|deh|hp|lu)$' THEN '{1.0, 0.2}'
        WHEN b ~ '^pst' THEN '{0.35, 0.12}'           WHEN b ~ '^plt' THEN '{0.33, 0.08}'
        -- energy per 30 min, kW*h and kvar*h; fundamental (wa1, w1a ...) a little less
        WHEN b ~ '^w(a|a1|1a)_forward' THEN '{17.25, 4}'    WHEN b ~ '^w.*_reverse' THEN '{0.05, 0.02}'
        WHEN b ~ '^w(r|r1|1r)_forward' THEN '{4.8, 1.2}'    WHEN b ~ '_1quadrant' THEN '{4.6, 1.1}'
        WHEN b ~ '_[23]quadrant' THEN '{0.05, 0.02}'  WHEN b ~ '_4quadrant' THEN '{0.2, 0.08}' END;
    IF ba IS NULL THEN RAISE EXCEPTION 'no value rule for column %', c; END IF;
    IF b ~ '^w(a1|r1)_' THEN ba := ARRAY[ba[1] * 0.99, ba[2] * 0.99]; END IF;
    IF b ~ '^w1' THEN ba := ARRAY[ba[1] * 0.98, ba[2] * 0.98]; END IF;
    RETURN format('round(((%s + %s * (%s + v.s + 0.25 * v.s2)) * v.m + %s)::numeric, 3)',
        ba[1], ba[2], 0.1 * ph, kind * 0.4 * abs(ba[2]));
END $$;
-- series(table, step, archive number): rows every step over the two days
CREATE FUNCTION pg_temp.series(tbl text, step text, k int DEFAULT 1) RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    EXECUTE format($q$INSERT INTO %I SELECT %s
        FROM generate_series(timestamp '2026-12-01 00:00', timestamp '2026-12-02 23:59:59', %L::interval) g(t),
        LATERAL (SELECT g.t + %L::interval AS t2, %s AS p,
            sin(2 * pi() * extract(epoch FROM g.t::time)::float8 / 86400) AS s,
            sin(2 * pi() * extract(epoch FROM g.t::time)::float8 / 600) AS s2,
            1 + 0.0005 * %s + 0.004 * %s + 0.001 * (g.t::date - date '2026-12-01') AS m) v$q$,
        tbl, (SELECT string_agg(pg_temp.expr(column_name), ', ' ORDER BY ordinal_position)
              FROM information_schema.columns WHERE table_name = tbl),
        step, step, current_setting('pqa.point')::int - 1, k - 1, current_setting('pqa.point')::int - 1);
END $$;
SELECT pg_temp.series(tablename, (ARRAY['10 min', '30 min', '1 hour', '2 hours', '3 hours'])[k], k::int)
    FROM pg_tables, unnest(ARRAY['first', 'second', 'third', 'fourth', 'fifth']) WITH ORDINALITY a(name, k)
    WHERE tablename LIKE a.name || '\_interval%';
SELECT pg_temp.series(t, s) FROM (VALUES ('frequency', '10 s'), ('frequency_min', '10 s'),
    ('frequency_max', '10 s'), ('pst', '10 min'), ('plt', '2 hours'), ('energy', '30 min')) x(t, s);

-- energy counters: sums of the 30-minute energy, whole units plus billionths (_nano),
-- per day, per 12-hour period, per month and in total
DO $$
DECLARE
    x text[]; sel text;
BEGIN
    FOREACH x SLICE 1 IN ARRAY ARRAY[['energy_daily', 'date_trunc(''day'', e.dt)'],
        ['energy_period', 'date_trunc(''day'', e.dt) + (extract(hour FROM e.dt) >= 12)::int * interval ''12 h'''],
        ['energy_monthly', 'date_trunc(''month'', e.dt)'], ['energy_total', NULL]] LOOP
        SELECT string_agg(CASE WHEN column_name = 'dt' THEN x[2]
            WHEN column_name ~ '_nano$' THEN format('((sum(e.%1$I::numeric) %% 1) * 1e9)::int', src)
            ELSE format('floor(sum(e.%I::numeric))::bigint', src) END, ', ' ORDER BY ordinal_position) INTO sel
        FROM information_schema.columns, LATERAL (SELECT regexp_replace(regexp_replace(regexp_replace(
            regexp_replace(column_name, '_nano$', ''), '_f$', '_forward'), '_r$', '_reverse'),
            '_(\d)$', '_\1quadrant') AS src) m
        WHERE table_name = x[1];
        EXECUTE format('INSERT INTO %I SELECT %s FROM energy e %s', x[1], sel,
            CASE WHEN x[2] IS NULL THEN '' ELSE 'GROUP BY 1' END);
    END LOOP;
END $$;
