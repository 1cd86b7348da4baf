-- MariaDB schema of the shop database, with its seed rows. Run again at will: it creates only
-- what is missing. The tables belong to member 1001: their prefix is the member id (the ini's
-- SystemTable and CustomerTable).
create table if not exists 1001member (
  memberid varchar(40) primary key,
  name varchar(100)
) default charset=utf8mb4;

create table if not exists 1001user (
  id int auto_increment primary key,
  username varchar(50) not null unique,
  userpass varchar(100) not null,
  memberid varchar(40) not null
) default charset=utf8mb4;

create table if not exists 1001params (
  id int auto_increment primary key,
  tid varchar(40),
  memberid varchar(40) not null,
  tableid varchar(10) not null default '1',
  mapfield varchar(50) not null,
  columnname varchar(100),
  columnvalue varchar(255),
  inputtype varchar(20) default 'text',
  alignment varchar(20) default 'left',
  isuse varchar(1) default '1',
  disorder int default 0,
  lists varchar(1000) not null default '',
  searchenable varchar(10),
  removeenable varchar(10),
  inputenable varchar(10),
  ordernum varchar(10),
  status varchar(10),
  stylename varchar(50),
  styleid varchar(40),
  threads varchar(50),
  viewperm varchar(50),
  postperm varchar(50),
  datatable varchar(50),
  unique key (memberid, tableid, mapfield)
) default charset=utf8mb4;

create table if not exists 1001mail (
  id int auto_increment primary key,
  tid varchar(40),
  memberid varchar(40) not null,
  mail varchar(100),
  mailpsw varchar(100),
  smtp varchar(100),
  port varchar(10)
) default charset=utf8mb4;

create table if not exists 1001personer (
  id int auto_increment primary key,
  memberid varchar(40) not null,
  name varchar(50),
  mobile varchar(30)
) default charset=utf8mb4;

create table if not exists 1001customer (
  id int auto_increment primary key,
  seeid varchar(40),
  memberid varchar(40) not null,
  cf10 varchar(100),
  cf11 varchar(100),
  cf12 varchar(100),
  cf13 varchar(100),
  cf14 varchar(100),
  cf15 varchar(100),
  cf16 varchar(100),
  cf17 varchar(100),
  cf18 varchar(100),
  cf19 varchar(100),
  cf20 varchar(100),
  cf21 varchar(100),
  cf22 varchar(100),
  cf23 varchar(100),
  cf24 varchar(100),
  cf25 varchar(100),
  cf26 varchar(100),
  cf27 varchar(100),
  cf28 varchar(100),
  cf29 varchar(100),
  cf30 varchar(100),
  cf31 varchar(100),
  cf100 varchar(100),
  cf101 varchar(100),
  cf102 varchar(100),
  cf103 varchar(100),
  cf104 varchar(100),
  cf105 varchar(100),
  cf106 varchar(100),
  cf107 varchar(100),
  cf108 varchar(100),
  cf109 varchar(100),
  cf110 varchar(100),
  cf111 varchar(100),
  cf112 varchar(100),
  cf113 varchar(100),
  cf114 varchar(100),
  cf115 varchar(100),
  cf116 varchar(100),
  cf117 varchar(100),
  cf118 varchar(100),
  cf119 varchar(100),
  cf120 varchar(100),
  cf121 varchar(100),
  cf122 varchar(100),
  cf123 varchar(100),
  cf124 varchar(100),
  cf125 varchar(100),
  cf126 varchar(100),
  cf127 varchar(100),
  cf128 varchar(100),
  cf129 varchar(100),
  cf130 varchar(100),
  cf131 varchar(100),
  cf200 varchar(100),
  cf201 varchar(100),
  cf202 varchar(100),
  cf203 varchar(100),
  cf204 varchar(100),
  cf205 varchar(100),
  cf206 varchar(100),
  cf207 varchar(100),
  cf208 varchar(100),
  cf209 varchar(100),
  cf210 varchar(100),
  cf211 varchar(100),
  cf212 varchar(100),
  cf213 varchar(100),
  cf214 varchar(100),
  cf215 varchar(100),
  cf216 varchar(100),
  cf217 varchar(100),
  cf218 varchar(100),
  cf219 varchar(100),
  cf220 varchar(100),
  cf221 varchar(100),
  cf222 varchar(100),
  cf223 varchar(100),
  cf224 varchar(100),
  cf225 varchar(100),
  cf226 varchar(100),
  cf227 varchar(100),
  cf228 varchar(100),
  cf229 varchar(100),
  cf230 varchar(100),
  cf231 varchar(100),
  startdate datetime,
  enddate datetime,
  nickname varchar(100),
  kfptstatus varchar(10),
  kfqqstatus varchar(20),
  issend varchar(10),
  key (seeid)
) default charset=utf8mb4;

create table if not exists 1001customer_track (
  id int auto_increment primary key,
  seeid varchar(40),
  memberid varchar(40) not null,
  sta varchar(10),
  username varchar(50),
  nick varchar(255),
  tracktime datetime,
  key (seeid)
) default charset=utf8mb4;

create table if not exists 1001customer_notice (
  id int auto_increment primary key,
  tid varchar(40),
  seeid varchar(40),
  memberid varchar(40) not null,
  mainkey varchar(40),
  username varchar(50),
  noticeobject varchar(255),
  noticeobjecttext varchar(255),
  noticecontent varchar(1000),
  noticeocontent varchar(1000),
  publicdate varchar(30),
  begdate varchar(30),
  enddate varchar(30),
  bymodo varchar(20),
  sendtime varchar(30) default ''
) default charset=utf8mb4;

insert ignore into 1001member (memberid, name) values ('1001', '本店');
insert ignore into 1001user (username, userpass, memberid) values ('admin', 'admin', '1001');
insert ignore into 1001params (tid, memberid, mapfield, columnname, disorder) values
  ('p10', '1001', 'cf10', '手机', 1),
  ('p11', '1001', 'cf11', '姓名', 2),
  ('p12', '1001', 'cf12', '编号', 3),
  ('p13', '1001', 'cf13', '等级', 4),
  ('p31', '1001', 'cf31', '类型', 5),
  ('p14', '1001', 'cf14', '积分', 6);
