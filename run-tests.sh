#!/bin/bash
# Builds every part and runs every part's tests under Xvfb; the last line is "N passed, N failed".
cd "$(dirname "$0")"
dotnet build SPIWindowsApplication.slnx -v q -nologo || exit 1
passed=0
failed=0
for dir in tests/*/; do
    name=$(basename "$dir")
    for attempt in 1 2; do
        out=$(NO_COLOR=1 timeout 900 xvfb-run -a mono "$dir/bin/Debug/net48/$name.exe" 2>&1)
        # Once, on a new machine, the X server was not there yet: run again.
        echo "$out" | grep -q "Could not open display" || break
    done
    echo "$out"
    summary=$(echo "$out" | grep -o "Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*" | tail -1)
    if [ -z "$summary" ]; then
        failed=$((failed + 1))
        continue
    fi
    read -r total errors bad <<< "$(echo "$summary" | tr -cs '0-9' ' ')"
    passed=$((passed + total - bad))
    failed=$((failed + bad + errors))
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
