create table base_class (
  flh VARCHAR(50) PRIMARY KEY,
  flmc VARCHAR(50),
  fljf DECIMAL(18,4),
  fljfzkl DECIMAL(18,4),
  bm1 VARCHAR(50),
  bm2 VARCHAR(10),
  bm3 VARCHAR(10),
  bm4 VARCHAR(10),
  cmz VARCHAR(50)
);

create table base_cm (
  cmid VARCHAR(50) PRIMARY KEY,
  cmmc VARCHAR(50)
);

create table base_cmz (
  cmzid VARCHAR(50) PRIMARY KEY,
  cmmc VARCHAR(50),
  cm01 VARCHAR(50),
  cm02 VARCHAR(50),
  cm03 VARCHAR(50),
  cm04 VARCHAR(50),
  cm05 VARCHAR(50),
  cm06 VARCHAR(50),
  cm07 VARCHAR(50),
  cm08 VARCHAR(50),
  cm09 VARCHAR(50),
  cm10 VARCHAR(50),
  cm11 VARCHAR(50),
  cm12 VARCHAR(50),
  cm13 VARCHAR(50),
  cm14 VARCHAR(50),
  cm15 VARCHAR(50),
  cm16 VARCHAR(50),
  cm17 VARCHAR(50),
  cm18 VARCHAR(50),
  cm19 VARCHAR(50),
  cm20 VARCHAR(50)
);

create table base_emp (
  dptid VARCHAR(50),
  role VARCHAR(50),
  zgh VARCHAR(6) PRIMARY KEY,
  name VARCHAR(16),
  kl VARCHAR(12),
  sex VARCHAR(2),
  birthday DATETIME,
  jgh VARCHAR(20),
  xl VARCHAR(4),
  byschool VARCHAR(20),
  profession VARCHAR(20),
  hkszd VARCHAR(20),
  idcard VARCHAR(20),
  address VARCHAR(30),
  tel VARCHAR(20),
  updatetime DATETIME,
  tcbl DECIMAL(18,4),
  isuse BIT
);

create table base_goods (
  flh VARCHAR(50),
  gdsid VARCHAR(50) PRIMARY KEY,
  gdstm VARCHAR(50),
  gdsmc VARCHAR(50),
  gdsgg VARCHAR(20),
  gdsdw VARCHAR(4),
  ppbh VARCHAR(50),
  providerid VARCHAR(50),
  sl DECIMAL(18,4),
  jj DECIMAL(18,4),
  dbj DECIMAL(18,4),
  pfj DECIMAL(18,4),
  lsj DECIMAL(18,4),
  hyj DECIMAL(18,4),
  can_disc INTEGER,
  saler VARCHAR(10),
  kcgl DECIMAL(18,4),
  updatetime DATETIME,
  pjm VARCHAR(15),
  jf INTEGER,
  xgr VARCHAR(10),
  kcsx DECIMAL(18,4),
  kcxx DECIMAL(18,4),
  kccsh VARCHAR(2),
  yj VARCHAR(2),
  memo1 VARCHAR(20),
  isuse BIT,
  yeji VARCHAR(2),
  kcsl DECIMAL(18,4),
  kcjj DECIMAL(18,4),
  kcye DECIMAL(18,4),
  cmid VARCHAR(50),
  ysid VARCHAR(50),
  zhj DECIMAL(18,4),
  kh VARCHAR(50),
  jjid VARCHAR(50)
);

create table base_hyclass (
  flh VARCHAR(50) PRIMARY KEY,
  flmc VARCHAR(40),
  disc_rate DECIMAL(18,4),
  jf VARCHAR(1),
  bz VARCHAR(100),
  jfxx INTEGER,
  jfsx INTEGER
);

create table base_jj (
  jjid VARCHAR(50) PRIMARY KEY,
  jjmc VARCHAR(50)
);

create table base_kclb (
  lbid VARCHAR(50) PRIMARY KEY,
  lbmc VARCHAR(50)
);

create table base_mbr (
  mbrid VARCHAR(50) PRIMARY KEY,
  name VARCHAR(30),
  sex VARCHAR(2),
  flh VARCHAR(10),
  cardlb VARCHAR(50),
  birthday DATETIME,
  tel VARCHAR(20),
  dz VARCHAR(30),
  mailnum VARCHAR(6),
  xl VARCHAR(10),
  profession VARCHAR(10),
  disc_rate DECIMAL(18,4),
  ljxfe DECIMAL(18,4),
  idcard VARCHAR(20),
  isuse INTEGER,
  feature LONGTEXT,
  jf DECIMAL(18,4),
  jfje DECIMAL(18,4),
  ckje DECIMAL(18,4),
  sxq DATETIME,
  updatetime DATETIME,
  useprice VARCHAR(2),
  pjm VARCHAR(20),
  mm VARCHAR(50)
);

create table base_module (
  mkid VARCHAR(50),
  mkmc VARCHAR(50),
  sjid VARCHAR(20),
  canshow VARCHAR(50),
  lsh COUNTER PRIMARY KEY,
  imgindex INTEGER
);

create table base_ppda (
  ppbh VARCHAR(20) PRIMARY KEY,
  ppmc VARCHAR(30),
  ppcd VARCHAR(30)
);

create table base_prv (
  providerid VARCHAR(6) PRIMARY KEY,
  providermc VARCHAR(30),
  jyaddress VARCHAR(30),
  mailnum VARCHAR(6),
  tel VARCHAR(30),
  fax VARCHAR(20),
  manager VARCHAR(8),
  corptype VARCHAR(4),
  taxid VARCHAR(15),
  khh VARCHAR(20),
  bankid VARCHAR(20),
  kbadress VARCHAR(30),
  qy VARCHAR(10),
  fktj VARCHAR(10),
  xyed DECIMAL(18,4),
  jzzq INTEGER,
  jzrq INTEGER,
  pjm VARCHAR(20),
  mobiletel VARCHAR(50)
);

create table base_qx (
  role VARCHAR(50),
  mkid VARCHAR(50),
  mkmc VARCHAR(50),
  canuse VARCHAR(50),
  PRIMARY KEY (role, mkid)
);

create table base_role (
  workid VARCHAR(50) PRIMARY KEY,
  workmc VARCHAR(12)
);

create table base_ys (
  ysid VARCHAR(50) PRIMARY KEY,
  ysmc VARCHAR(50)
);

create table crk_ls (
  scjkrq DATETIME,
  bcjkrq DATETIME,
  sclcje DECIMAL(18,4),
  userid VARCHAR(50),
  xsje DECIMAL(18,4),
  lsh COUNTER PRIMARY KEY,
  bccrje DECIMAL(18,4),
  bclcje DECIMAL(18,4),
  bz VARCHAR(50),
  rq DATETIME
);

create table dj_kcbd (
  scripid VARCHAR(50),
  gdsid VARCHAR(50),
  bdyy VARCHAR(50),
  bddx VARCHAR(50),
  bdlx VARCHAR(50),
  bdsl DECIMAL(18,4),
  bz VARCHAR(200),
  userid VARCHAR(50),
  rq DATETIME,
  lsh COUNTER PRIMARY KEY,
  shzt VARCHAR(50),
  checkid VARCHAR(50),
  checkrq VARCHAR(50),
  gdstm VARCHAR(50),
  ysid VARCHAR(50),
  cmid VARCHAR(50),
  kcjj DECIMAL(18,4)
);

create table dj_kcpd (
  gdsid VARCHAR(10),
  gdstm VARCHAR(15),
  spsl DECIMAL(18,4),
  rq DATETIME,
  userid VARCHAR(6),
  scripid VARCHAR(10),
  lsh COUNTER PRIMARY KEY,
  bz VARCHAR(10),
  checkrq DATETIME,
  checkid VARCHAR(10),
  shzt VARCHAR(2),
  ysid VARCHAR(50),
  cmid VARCHAR(50),
  zpsl DECIMAL(18,4),
  sysl DECIMAL(18,4)
);

create table dj_mbrjfls (
  scripid VARCHAR(50),
  mbrid VARCHAR(50),
  jf DECIMAL(18,4),
  zgh VARCHAR(50),
  rq DATETIME,
  memo VARCHAR(100),
  lsh COUNTER PRIMARY KEY,
  lx VARCHAR(50)
);

create table dj_stock (
  dptid VARCHAR(6),
  gdsid VARCHAR(50),
  providerid VARCHAR(50),
  rq DATETIME,
  scripid VARCHAR(50),
  sl DECIMAL(18,4),
  jj DECIMAL(18,4),
  sj DECIMAL(18,4),
  userid VARCHAR(8),
  shzt VARCHAR(4),
  lsh COUNTER PRIMARY KEY,
  ddpzh VARCHAR(15),
  bz VARCHAR(100),
  gdstm VARCHAR(15),
  checkrq DATETIME,
  checkid VARCHAR(10),
  ysid VARCHAR(50),
  cmid VARCHAR(50)
);

create table sysMaxId (
  编号 COUNTER PRIMARY KEY,
  flh INTEGER,
  hyflh INTEGER,
  cmid INTEGER,
  cmzid INTEGER,
  gdsid VARCHAR(50),
  providerid INTEGER,
  dptid INTEGER,
  dwbh INTEGER,
  zgh INTEGER,
  ggid INTEGER,
  jjid INTEGER,
  lbid INTEGER,
  mbrid INTEGER,
  ppbh INTEGER,
  workid INTEGER,
  ysid INTEGER
);

create table sysTableRelation (
  PTableName VARCHAR(50),
  CTableName VARCHAR(50),
  CFieldName VARCHAR(50),
  Condition VARCHAR(50),
  lsh INTEGER PRIMARY KEY
);

create table sys_cfg (
  s VARCHAR(50),
  k VARCHAR(50),
  t VARCHAR(50),
  PRIMARY KEY (s, k)
);

create table sys_kcls (
  rq DATETIME,
  gdsid VARCHAR(50),
  sl DECIMAL(18,4),
  averprice DECIMAL(18,4),
  dptid VARCHAR(50),
  nianyue VARCHAR(10),
  scripid VARCHAR(50),
  bz VARCHAR(50),
  lsh COUNTER PRIMARY KEY
);

create table xs_casher (
  casherid VARCHAR(50),
  rq DATETIME,
  jyh VARCHAR(50),
  sal_sl DECIMAL(18,4),
  sal_je DECIMAL(18,4),
  sal_disc DECIMAL(18,4),
  ret_sl DECIMAL(18,4),
  ret_je DECIMAL(18,4),
  xj DECIMAL(18,4),
  zp DECIMAL(18,4),
  xyk DECIMAL(18,4),
  hyk DECIMAL(18,4),
  gwq DECIMAL(18,4),
  qt DECIMAL(18,4),
  lsh COUNTER PRIMARY KEY,
  xfjf DECIMAL(18,4),
  xfml DECIMAL(18,4),
  qk DECIMAL(18,4),
  hykjc INTEGER
);

create table xs_cxy (
  lsh COUNTER PRIMARY KEY,
  jyh VARCHAR(50),
  zgh VARCHAR(50),
  tcbl DECIMAL(18,4),
  je DECIMAL(18,4),
  rowidx INTEGER
);

create table xs_ls (
  skjh VARCHAR(50),
  mbrid VARCHAR(50),
  dptid VARCHAR(50),
  yyyh VARCHAR(50),
  casherid VARCHAR(50),
  gdsid VARCHAR(50),
  rq DATETIME,
  jyh VARCHAR(50),
  sl DECIMAL(18,4),
  lsj DECIMAL(18,4),
  zke DECIMAL(18,4),
  sjje DECIMAL(18,4),
  cb DECIMAL(18,4),
  ml DECIMAL(18,4),
  lx VARCHAR(50),
  jf DECIMAL(18,4),
  rowidx INTEGER,
  scripid VARCHAR(50),
  sj DATETIME,
  cmid VARCHAR(50),
  ysid VARCHAR(50),
  bz VARCHAR(100),
  zhj DECIMAL(18,4),
  gdstm VARCHAR(50),
  lsh COUNTER PRIMARY KEY,
  canjf BIT,
  zkl DECIMAL(18,4)
);
