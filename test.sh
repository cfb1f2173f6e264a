#!/bin/bash
# Builds and starts the whole site on a fresh database with the tests' data (tests/data.sql),
# runs the tests against it, stops what it started and returns the tests' result.
cd "$(dirname "$0")"
ROOT="$(pwd)"
mkdir -p .run
export DB_FILE="$ROOT/.run/test-$$.db"
rm -f "$DB_FILE"

DATA=()
[ -f tests/data.sql ] && DATA=(tests/data.sql)
./run.sh "${DATA[@]}" > .run/test-site.log 2>&1 &
SITE=$!

ready=""
for i in $(seq 1 180); do
    if curl -s -o /dev/null -m 60 http://127.0.0.1:8080/Home/Index; then ready=1; break; fi
    kill -0 $SITE 2>/dev/null || break
    sleep 1
done
if [ -z "$ready" ]; then
    echo "the site did not start:"; cat .run/test-site.log
    kill $SITE 2>/dev/null; wait $SITE; exit 1
fi

dotnet test tests
status=$?
kill $SITE; wait $SITE
rm -f "$DB_FILE"
exit $status
