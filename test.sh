#!/bin/bash
setsid make run >/dev/null 2>&1 &
curl -sfN --retry 60 --retry-connrefused --retry-delay 1 http://127.0.0.1:8080/Test | while read -r l; do echo "$SECONDS $l"; done >bin/out
kill -- -$!
seq 10 | sed 's|.*|<script>alert(&)</script>|' | cmp -s - <(cut -d' ' -f2- bin/out) &&
	(($(tail -1 bin/out | cut -d' ' -f1) - $(head -1 bin/out | cut -d' ' -f1) >= 9)) &&
	echo '1 passed, 0 failed' || { echo '0 passed, 1 failed'; exit 1; }
