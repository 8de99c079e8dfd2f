#!/usr/bin/env bash
# 建立服务的本地数据库（SQLite）：按 schema.sql 建立还没有的表（已有的表和数据不动；删掉文件即重新开始），
# dao.config 的各数据源都指向它。
# 用法：create-db.sh [数据库文件]，默认 bin/SqlMaps/services.db（服务宿主从 bin 目录启动时的 SqlMaps/services.db）。
set -eu
here="$(cd "$(dirname "$0")" && pwd)"
db="${1:-$here/../../bin/SqlMaps/services.db}"
mkdir -p "$(dirname "$db")"
python3 - "$db" "$here/schema.sql" <<'PY'
import sqlite3, sys
with open(sys.argv[2], encoding="utf-8") as f:
    script = f.read()
db = sqlite3.connect(sys.argv[1])
db.executescript(script)
db.commit()
db.close()
PY
