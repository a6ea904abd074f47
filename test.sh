#!/bin/sh
# The job's test: runs the built program from a new folder, as the installer does, on the stand-in.
t=$(mktemp -d)
dotnet build "$(dirname "$0")/src" -o "$t/bin" -v q || exit 1
export MACHINE_ENVIRONMENT=$t
mkdir "$t/app" && cd "$t/app" && app=$(pwd -P)
pass=0 fail=0
check() {
  printf '%s' "$1" > "$t/Path"
  "$t/bin/EditSystemPathVariable"
  got=$(cat "$t/Path")
  [ "$got" = "$2" ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL: $1 became $got"; }
}
# a new folder goes in front; the empty entry stays
check 'C:\Windows;;C:\Tools' "$app;C:\\Windows;;C:\\Tools"
# a folder already listed, in quotes, with a trailing / and in other letter case, is left alone
listed="C:\\Windows;\"$(printf '%s' "$app" | tr a-z A-Z)/\""
check "$listed" "$listed"
echo "$pass passed, $fail failed"
[ "$fail" = 0 ]
