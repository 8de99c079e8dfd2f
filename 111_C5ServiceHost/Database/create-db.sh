#!/usr/bin/env bash
# 建立服务的本地数据库（SQLite）：按 schema.sql 建立还没有的表（已有的表和数据不动；删掉文件即重新开始），
# dao.config 的各数据源都指向它，并加入 rows.sql 的记录（已有的不重复加）；再按 basicdata.sql 建立影像录单的基础数据文件（appSettings BasicDataFileName，在服务程序目录下）。
# 用法：create-db.sh [数据库文件 [基础数据文件]]；没有参数时为 bin/SqlMaps/services.db（服务宿主从 bin 目录启动时的
# SqlMaps/services.db）和 bin/ExpImageBasicData.db，有参数时只建立所给的文件。
set -eu
here="$(cd "$(dirname "$0")" && pwd)"
[ $# -gt 0 ] || set -- "$here/../../bin/SqlMaps/services.db" "$here/../../bin/ExpImageBasicData.db"
for file in "$@"; do mkdir -p "$(dirname "$file")"; done
python3 - "$here/schema.sql" "$here/basicdata.sql" "$here/rows.sql" "$@" <<'PY'
import sqlite3, sys
for path, schema in zip(sys.argv[4:], [sys.argv[1:4:2], sys.argv[2:3]]):
    script = ""
    for name in schema:
        with open(name, encoding="utf-8") as f:
            script += f.read() + "\n"
    db = sqlite3.connect(path)
    db.executescript(script)
    db.commit()
    db.close()
PY
