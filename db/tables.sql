-- The program's own tables and their key sequences (SEQ_<table>), in a form that both Oracle
-- and PostgreSQL accept.
create table T_WMS_BOM_CATEGORY_MF (
  CATEGORY_ID numeric(18) not null,
  CATEGORY varchar(100) primary key,
  EMP_NO varchar(50),
  EMP_TIME timestamp
);
create sequence SEQ_T_WMS_BOM_CATEGORY_MF start with 1 increment by 1;

create table T_WMS_BOM_MATERIAL_CATEGORY (
  PARTSNAME varchar(100) primary key,
  MODELNUMBER varchar(100),
  CATEGORY_ID numeric(18),
  CATEGORY varchar(100),
  EMP_NO varchar(50),
  EMP_TIME timestamp
);

create table T_WMS_BOM_MATERIAL_SPEC (
  LSID numeric(18) primary key,
  MATERIAL_NO varchar(50) not null,
  MATERIAL_DESC varchar(100),
  MATERIAL_SPEC varchar(100),
  EMP_NO varchar(50),
  EMP_TIME timestamp
);
create sequence SEQ_T_WMS_BOM_MATERIAL_SPEC start with 1 increment by 1;

create table T_WMS_BOM_REVERSELY_ANGLE (
  REVERSELY_ANGLE_ID numeric(18) primary key,
  MATERIAL_NO varchar(50) not null,
  REVERSELY_ANGLE varchar(50),
  PROGRAM_SET_ENCAPSULATION varchar(100),
  ACTUAL_ENCAPSULATION varchar(100),
  TAPING_TYPE varchar(100),
  ACTUAL_PAD varchar(100),
  DETERMINE_RESULTS varchar(100),
  MATERIAL_TYPE varchar(100),
  EMP_NO varchar(50),
  EMP_TIME timestamp
);
create sequence SEQ_T_WMS_BOM_REVERSELY_ANGLE start with 1 increment by 1;

create table T_WMS_BOM_CATEGORY_ANGLE (
  LSID numeric(18) primary key,
  CATEGORY varchar(100) not null,
  CUSTCODE varchar(50),
  PANEL_FACE varchar(50),
  PCB_ANGLE numeric(10,3),
  REALITY_ANGLE numeric(10,3),
  EMP_NO varchar(50),
  EMP_TIME timestamp
);
create sequence SEQ_T_WMS_BOM_CATEGORY_ANGLE start with 1 increment by 1;

create table T_WMS_BOM_COORDINATE_MF (
  IMPNO numeric(18) primary key,
  VERNO varchar(100) not null,
  DEL_FLAG numeric(1) not null,
  EMP_NO varchar(50),
  EMP_TIME timestamp
);
create sequence SEQ_T_WMS_BOM_COORDINATE_MF start with 1 increment by 1;

create table T_WMS_BOM_COORDINATE_TF (
  IMPNO numeric(18) not null,
  REFDES varchar(50) not null,
  SYM_MIRROR varchar(50),
  SYM_ROTATE varchar(50),
  SYM_X varchar(50),
  SYM_Y varchar(50),
  COMP_PACKAGE varchar(100)
);
