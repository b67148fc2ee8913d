-- Sample data for trying the program: company 1, two stores, a small department tree, and
-- purchases and budget for every day from last year's start of month to this year's end of month.
INSERT INTO systm (kaisya, hajime, sime) VALUES (1, 4, 0);
INSERT INTO tenpo (kaisya, cd, name) VALUES (1, 1, '本店'), (1, 2, '駅前店');
INSERT INTO dbnri (kaisya, cd, name) VALUES (1, 1, '食品'), (1, 2, '日用品');
INSERT INTO bunri (kaisya, cd, name, grup) VALUES (1, 11, '生鮮', 1), (1, 12, '加工食品', 1), (1, 21, '雑貨', 2);
INSERT INTO bumon (kaisya, cd, name, grup) VALUES
    (1, 101, '青果', 11), (1, 102, '鮮魚', 11), (1, 103, '精肉', 11),
    (1, 201, '菓子', 12), (1, 202, '飲料', 12), (1, 301, '洗剤', 21), (1, 302, '紙製品', 21);
INSERT INTO siire (kaisya, cd, name) VALUES (1, 1001, '青果卸'), (1, 1002, '食品商事');
INSERT INTO maker (kaisya, cd, name) VALUES (1, 4901234, '東洋食品'), (1, 4909876, '日本紙業');

INSERT INTO siirezm (hiduke, tenpo, bumon, siire, maker, kosu, dkei)
SELECT to_char(d, 'YYYYMMDD')::integer, t.cd, b.cd, 1001 + (b.cd % 2), 4901234,
       (b.cd % 7) + t.cd + extract(day FROM d)::integer % 5,
       ((b.cd % 7) + t.cd + extract(day FROM d)::integer % 5) * (100 + b.cd)
  FROM generate_series(date_trunc('month', current_date - interval '1 year'),
                       date_trunc('month', current_date) + interval '1 month - 1 day', interval '1 day') d
 CROSS JOIN tenpo t CROSS JOIN bumon b
 WHERE t.kaisya = 1 AND b.kaisya = 1 AND (d < current_date - interval '11 months' OR d >= date_trunc('month', current_date));

INSERT INTO yosan (hiduke, tenpo, bumon, b_dkei)
SELECT to_char(d, 'YYYYMMDD')::integer, t.cd, b.cd, 6 * (100 + b.cd)
  FROM generate_series(date_trunc('month', current_date), date_trunc('month', current_date) + interval '1 month - 1 day', interval '1 day') d
 CROSS JOIN tenpo t CROSS JOIN bumon b
 WHERE t.kaisya = 1 AND b.kaisya = 1;
