# Checks the order list and its Delete.
db=src/App_Data/shop.db p=0 f=0
rm -f $db jar && make -s $db
for i in {1..20}; do echo "insert into productOrder values($i,2,'#$i',1);"; done | sqlite3 $db
setsid make run &>/dev/null & trap "kill -- -$!" EXIT
c="curl -s --retry 60 --retry-connrefused --retry-delay 1"
u=localhost:8080/admin_UserList.aspx?page=2
check() { eval "$2" && ((++p)) || { ((++f)); echo "FAIL: $1"; }; }
$c -c jar -b jar -L localhost:8080/login.aspx >/dev/null
page=$($c -b jar $u)
check "page 2 lists orders 5 to 1" '[ "$(echo $(grep -o ">#[0-9]*" <<<"$page"))" = ">#5 >#4 >#3 >#2 >#1" ]'
check "page 2 links page 1" 'grep -q "href=\"?page=1\"" <<<"$page"'
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/$1=\1/p" <<<"$page"; }
delete() { $c "$@" $u -d '__EVENTTARGET=gridview1&__EVENTARGUMENT=Delete$1' --data-urlencode $(field __VIEWSTATE) --data-urlencode $(field __EVENTVALIDATION) >/dev/null; }
order4() { sqlite3 $db "select content,status from productOrder where id=4"; }
delete
check "a guest's Delete changes nothing" '[ "$(order4)" = "#4|1" ]'
delete -b jar
check "the admin's Delete blanks order 4" '[ "$(order4)" = "|0" ]'
echo "$p passed, $f failed"
exit $f
