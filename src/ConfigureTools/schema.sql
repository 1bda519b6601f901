-- ConfigureTools 数据库表结构 (PostgreSQL), 由 setup.sh 导入

-- 风场信息
create table wfinfo (
    wfid varchar,
    wfname varchar,
    wfinvestname varchar,
    wtcount numeric,
    wfdalias varchar,
    wtcapability numeric,
    remarkinfo varchar,
    wfadress varchar,
    wfcommander varchar,
    wfcontrolperson varchar,
    wfcontrolphone varchar,
    wtcontrolemail varchar
);

-- 风机类型
create table wttypeinfo (
    wttypeid varchar,
    wttypename varchar
);

-- 代理机信息
create table proxypcinfo (
    proxypcid int4,
    proxypcip varchar,
    proxypcname varchar,
    remarkinfo varchar
);

-- 风机信息
create table wtinfo (
    wfid varchar,
    wtid varchar,
    wtname varchar,
    wtlongitude varchar,
    wtlatitude varchar,
    wtcontrolid varchar,
    proxypcid varchar,
    belonggroupid varchar,
    wttype varchar,
    wtnarrate varchar
);

-- 用户及级别
create table user_info (
    user_id varchar,
    user_password varchar,
    level_id varchar
);

create table user_level (
    level_id varchar
);
