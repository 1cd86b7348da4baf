-- SQLite local store of the main window, created on the first start (Login.flag = "INIT").
create table GG (Id integer primary key autoincrement, t_xiaoxi text, t_tag text);
create table Series (Id text primary key, Name text, Brand text);
create table SeriesSet (Id text primary key, SeriesId text, Brand text);
create table Record (Id text primary key, Brand text, BelongsBrand text, IsPointByseries text, IsPointByseriesset text);
create table RecordSet (Id text primary key);
create table Depart (Id text primary key);
create table RecordSpecial (Id text primary key, IsPointByseriesset text);
create table Customer (Id text primary key, Brand text, Series text);
create table Report (Id text primary key, Content text);
create table StyleSheet (Id text primary key);
create table StyleXmlPathT (Name text primary key, StyleId text);
insert into StyleXmlPathT (Name, StyleId) values ('销售信息表', ''), ('销售统计表', '');
insert into GG (t_xiaoxi, t_tag) values ('欢迎使用客户与会员管理', 'welcome');
insert into GG (t_xiaoxi, t_tag) values ('本地数据库已建立', 'init');
