#!/bin/sh
# ConfigureTools 环境安装: Mono, Xvfb, PostgreSQL, 中文字体; 建立数据库 scada 并导入表结构.
# 以 root 运行, 可重复运行.
set -e
cd "$(dirname "$0")"
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete xvfb xauth postgresql fonts-wqy-microhei
service postgresql start
su postgres -c "psql -tAc \"select 1 from pg_roles where rolname = 'scada'\"" | grep -q 1 \
    || su postgres -c "psql -c \"create role scada login password 'scada'\""
su postgres -c "psql -tAc \"select 1 from pg_database where datname = 'scada'\"" | grep -q 1 \
    || su postgres -c "createdb -O scada scada"
export PGPASSWORD=scada
psql -h localhost -U scada -d scada -tAc "select to_regclass('wfinfo') is not null" | grep -q t \
    || psql -h localhost -U scada -d scada -v ON_ERROR_STOP=1 -f src/ConfigureTools/schema.sql
