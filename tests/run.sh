#!/bin/bash
# Builds the site, starts it with start.sh, checks it with curl, then stops it.
cd "$(dirname "$0")/.."
dotnet build src && npm ci --prefix src || exit 1
setsid bash start.sh > /tmp/testdatepickerkendo.log 2>&1 &
site=$!
trap 'kill -- -$site' EXIT
url=http://127.0.0.1:8080
passed=0
failed=0
# check NAME PATTERN CURL-ARGUMENTS: the answer, on one line, then its status, must match PATTERN.
check()
{
  local name=$1 pattern=$2
  shift 2
  if curl -s -w ' %{http_code}' "$@" | tr -d '\n' | grep -Eq -- "$pattern"; then
    passed=$((passed + 1)); echo "ok: $name"
  else
    failed=$((failed + 1)); echo "FAIL: $name"
  fi
}
for i in $(seq 60); do curl -sf -o /dev/null $url/Programs && break; sleep 1; done

read=$url/Home/ReadInterfaceListView
check "POST answers the Testing interface" '"InterfaceName":"Testing".*"Total":1} 200$' -X POST $read
check "a filter that matches nothing" '^\{"Data":\[\],"Total":0\} 200$' --data-urlencode "filter=InterfaceName~eq~'Nothing'" $read
check "page 2 of size 1" '^\{"Data":\[\],"Total":1\} 200$' -d 'page=2&pageSize=1' $read
check "GET is refused with the Error view" '<h1>Error</h1>.* 500$' $read

check "the page has the ListView" 'kendoListView.*ReadInterfaceListView.* 200$' $url/
for asset in $(curl -s $url/ | grep -oE '(src|href)="[^"]*\.(js|css)"' | cut -d'"' -f2); do
  check "$asset answers" '^ 200$' -o /dev/null $url$asset
done
check "FileExportWizard has two DatePickers" 'caption 1.*name="param1".*caption 2.*name="param2".*kendoDatePicker.* 200$' $url/Home/FileExportWizard
check "ChooseInterface shows its action type and no interfaces" 'Action type 2.*no interfaces.* 200$' "$url/Home/ChooseInterface?actionType=2"
check "ChooseInterface without actionType fails" ' 500$' $url/Home/ChooseInterface
check "Programs answers its heading" '<h1>Programs</h1>.* 200$' $url/Programs

echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
