#!/bin/sh
# Starts each web app with ./run.sh on a loopback port of its own, requests its pages with curl
# and checks what comes back; runs the jeasyui client tests with node.
cd "$(dirname "$0")/.." || exit 1
passed=0 failed=0 pids=""
helpers=$(mktemp -d)
cp tests/Helpers.aspx "$helpers/" && cp -r src/mydemo/MyFramework/bin "$helpers/"

start() # APP_FOLDER PORT
{
    ./run.sh "$1" "$2" > "$helpers/run-$2.log" 2>&1 &
    pids="$pids $!"
}

ready() # URL: waits up to a minute until it answers 200 (the first request compiles the page)
{
    tries=0
    until curl -sf -o /dev/null "$1" || [ $tries -ge 60 ]; do sleep 1; tries=$((tries + 1)); done
}

result() # NAME STATUS: STATUS 0 when it passed
{
    if [ "$2" -eq 0 ]; then passed=$((passed + 1)); echo "ok: $1"; else failed=$((failed + 1)); echo "FAILED: $1"; fi
}

check() # BASE PATH EXPECTED: BASE PATH answers 200 with EXPECTED inside form1
{
    body=$(curl -s -w '\n%{http_code}' "$1$2")
    printf '%s\n' "$body" | tail -n 1 | grep -qx 200 && printf '%s\n' "$body" | sed -n '/<form /,/<\/form>/p' | grep -qF "$3"
    result "$2" $?
}

start src/mydemo/MyFramework 18080
start src/Demo 18081
start "$helpers" 18082
app=http://127.0.0.1:18080 demo=http://127.0.0.1:18081 page="http://127.0.0.1:18082/Helpers.aspx?message=it%27s&url=next.aspx%3Fname%3DO%27Neil&call="
ready $app/Default.aspx; ready $demo/frame/frame.aspx; ready "$page"
check $app /Default.aspx "<script language='javascript'>jeasyui.Messager.ConfirmAndClose('提示','123');</script>"
check $demo /frame/frame.aspx '<div id="aa" class="easyui-accordion"><div id="1" title="系统管理"></div><div id="2" title="流程控制"></div></div>'
check "$page" Alert "alert('it\u0027s');"
check "$page" Init "alert('it\u0027s');"
check "$page" MessageBox "jeasyui.Messager.Alert('提示','it\u0027s');"
check "$page" MessageBoxTitle "jeasyui.Messager.Alert('T','it\u0027s','error');"
check "$page" ConfirmAndRedirect "jeasyui.Messager.ConfirmAndRedirect('提示','it\u0027s', 'next.aspx?name=O\u0027Neil');"
check "$page" Confirm "jeasyui.Messager.ConfirmAndClose('提示','it\u0027s');"
check "$page" PRedirect "parent.location='next.aspx?name=O\u0027Neil';"
check "$page" MessageRedirect "jeasyui.Messager.Redirect('提示','it\u0027s','next.aspx?name=O\u0027Neil');"
check "$page" MessageTopRedirect "jeasyui.Messager.MRedirect('提示','it\u0027s','next.aspx?name=O\u0027Neil');"
check "$page" Redirect "jeasyui.Redirect.TabRedirect('next.aspx?name=O\u0027Neil');"

node --test tests/jeasyui.test.js
result "node --test tests/jeasyui.test.js" $?

kill $pids 2>/dev/null
wait
rm -rf "$helpers"
echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
