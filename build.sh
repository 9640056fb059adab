#!/usr/bin/env bash
# Builds QuariDex and runs its tests (default) or the example (./build.sh example) on this machine,
# installing Mono and PostgreSQL first when they are missing and starting PostgreSQL.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all

if ! command -v mono >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
	apt-get update -qq
	DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete postgresql >/dev/null
fi
read -r version cluster _ <<<"$(pg_lsclusters --no-header | head -n 1)"
pg_ctlcluster "$version" "$cluster" start 2>/dev/null || true
su postgres -c "psql -tAc \"select 1 from pg_roles where rolname = 'quaridex'\"" | grep -q 1 ||
	su postgres -c "psql -qc \"create role quaridex login superuser password 'quaridex'\""

dotnet build QuariDex.sln -nologo -v q -clp:ErrorsOnly

if [ "${1:-test}" = example ]; then
	exec mono example/bin/Debug/net48/QuariDex.Example.exe
fi
runner=$(find ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48 -name xunit.console.exe | head -n 1)
set +e
mono "$runner" tests/QuariDex.Tests/bin/Debug/net48/QuariDex.Tests.dll -noshadow | tee /tmp/quaridex-tests.log
status=${PIPESTATUS[0]}
set -e
summary=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' /tmp/quaridex-tests.log | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$summary")
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
exit "$status"
