#!/bin/bash
# Checks each job while start.sh serves.
url=http://127.0.0.1:8080
for i in {1..60}; do curl -sf -o /dev/null $url/ && break; sleep 1; done
passed=0 failed=0
check() # name, answer, expected
{
    [ "$2" = "$3" ] && ((++passed)) || { ((++failed)); echo "FAIL $1: $2"; }
}
orders() # codes, Total
{
    curl -s "$@" $url/Home/Orders_Read | grep -o '[0-9]*se"\|Total":[0-9]*' | tr -d '"\n'
}
check Index "$(curl -s $url/ | grep -o '<td>[^<]*' | tr -d '\n')" "<td>123se<td>GOOD<td>newone<td>234se<td>Average<td>oldone"
check Orders_Read "$(orders -d "sort=SampleCode-desc&page=2&pageSize=1&filter=SampleItems~endswith~'one'&FirstName=Ann&LastName=Lee")" 123seTotal:2
check filter "$(orders -d "filter=SampleDescription~contains~'Aver'~and~SampleCode~neq~'x'")" 234seTotal:1
check "no fields" "$(orders -X POST)" 123se234seTotal:2
check GET "$(curl -s -o /dev/null -w %{http_code} $url/Home/Orders_Read)" 500
echo "$passed passed, $failed failed"
[ $failed = 0 ]
