create table utdbaccessinfo (
    sys_pk integer primary key autoincrement,
    server varchar(100),
    userid varchar(50),
    pwd varchar(255),
    db varchar(100),
    authmode int,
    persistsecurity int,
    notas varchar(255),
    id varchar(50)
);
