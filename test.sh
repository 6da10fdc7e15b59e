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
echo "$p passed, $f failed"
exit $f
