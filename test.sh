#!/bin/bash
# Starts the site with start.sh, runs the tests against it and its database, then stops it.
cd "$(dirname "$0")"
./start.sh > site.log 2>&1 &
site=$!
for i in $(seq 1200); do
	curl -sf -o /dev/null http://127.0.0.1:8080/Default.aspx && break
	kill -0 $site 2> /dev/null || break
	sleep 1
done
dotnet test tests
status=$?
kill $site
wait $site
[ $status = 0 ] || cat site.log
exit $status
