-- H2301MT 部門別仕入一覧表: PostgreSQL schema (stands in for the suite's Oracle server).
-- Codes are integers; maker.cd, syohn and tokui are bigint; amounts are numeric.

CREATE TABLE systm (
    kaisya integer PRIMARY KEY,
    hajime integer NOT NULL DEFAULT 4,      -- 期首 month
    sime   integer NOT NULL DEFAULT 0       -- 締日 (0 or 31 and above: month end)
);

CREATE TABLE tenpo (
    kaisya integer NOT NULL,
    cd     integer NOT NULL,
    name   varchar(40) NOT NULL DEFAULT '',
    PRIMARY KEY (kaisya, cd)
);

CREATE TABLE dbnri (
    kaisya integer NOT NULL,
    cd     integer NOT NULL,
    name   varchar(40) NOT NULL DEFAULT '',
    PRIMARY KEY (kaisya, cd)
);

CREATE TABLE bunri (
    kaisya integer NOT NULL,
    cd     integer NOT NULL,
    name   varchar(40) NOT NULL DEFAULT '',
    grup   integer NOT NULL DEFAULT 0,      -- its 大分類
    PRIMARY KEY (kaisya, cd)
);

CREATE TABLE bumon (
    kaisya integer NOT NULL,
    cd     integer NOT NULL,
    name   varchar(40) NOT NULL DEFAULT '',
    grup   integer NOT NULL DEFAULT 0,      -- its 分類
    PRIMARY KEY (kaisya, cd)
);

CREATE TABLE siire (
    kaisya integer NOT NULL,
    cd     integer NOT NULL,
    name   varchar(40) NOT NULL DEFAULT '',
    PRIMARY KEY (kaisya, cd)
);

CREATE TABLE maker (
    kaisya integer NOT NULL,
    cd     bigint  NOT NULL,
    name   varchar(40) NOT NULL DEFAULT '',
    PRIMARY KEY (kaisya, cd)
);

CREATE TABLE msg (
    no   integer PRIMARY KEY,
    msg1 varchar(200) NOT NULL DEFAULT ''
);

-- 仕入実績 (purchases)
CREATE TABLE siirezm (
    hiduke integer NOT NULL,                -- yyyymmdd
    tenpo  integer NOT NULL,
    bumon  integer NOT NULL,
    siire  integer NOT NULL DEFAULT 0,
    maker  bigint  NOT NULL DEFAULT 0,
    class  integer NOT NULL DEFAULT 0,
    syohn  bigint  NOT NULL DEFAULT 0,
    tanto  integer NOT NULL DEFAULT 0,
    tokui  bigint  NOT NULL DEFAULT 0,
    itaku  integer NOT NULL DEFAULT 0,
    report integer NOT NULL DEFAULT 0,
    regi   integer NOT NULL DEFAULT 0,
    kosu   numeric NOT NULL DEFAULT 0,
    dkei   numeric NOT NULL DEFAULT 0
);
CREATE INDEX siirezm_idx_1 ON siirezm (hiduke, tenpo, bumon);

-- 予算 (budget)
CREATE TABLE yosan (
    hiduke integer NOT NULL,
    tenpo  integer NOT NULL,
    bumon  integer NOT NULL,
    b_dkei numeric NOT NULL DEFAULT 0
);
CREATE INDEX yosan_idx_1 ON yosan (hiduke, tenpo, bumon);

INSERT INTO msg (no, msg1) VALUES
    (15, '対象データがありません。'),
    (17, '入力エラーがあります。入力内容を確認してください。'),
    (20, 'ファイルの書出しでエラーが発生しました。'),
    (21, '処理を中止しました。'),
    (22, 'ＰＤＦファイル名が正しくありません。（拡張子 .pdf）'),
    (23, 'ＣＳＶファイル名が正しくありません。（拡張子 .csv）'),
    (24, '印刷中です。しばらくお待ちください。'),
    (25, '印刷が終了しました。'),
    (26, 'ＣＳＶファイルを書出し中です。'),
    (27, 'ＣＳＶファイルの書出しが終了しました。'),
    (28, 'ＰＤＦファイルを選択してください。'),
    (29, 'ＰＤＦファイルを書出し中です。'),
    (37, '集計中です。しばらくお待ちください。'),
    (90, '画面定義ファイルが読み込めません。');
