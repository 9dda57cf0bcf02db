#!/usr/bin/env bash
# Builds and starts the site, drives it over HTTP as a browser would, and stops it. It empties the database's tables first.
cd "$(dirname "$0")/.."
export PORT=${PORT:-8080}
./start.sh > /dev/null || { echo "0 passed, 1 failed"; exit 1; }
U=http://127.0.0.1:$PORT
jar=$(mktemp)
passed=0 failed=0
sql() { PGPASSWORD=banner psql -q -tA -F, -R';' -h localhost -U banner -d banner -c "$1"; }
get() { curl -s -b "$jar" -c "$jar" "$U/$1"; }
post() { curl -s -b "$jar" -c "$jar" -d "$2" "$U/$1"; }
check() {
    if "$@"; then passed=$((passed + 1)); echo "ok   $1"; else failed=$((failed + 1)); echo "FAIL $1"; fi
}
sql 'TRUNCATE "tblPageGroup_Banner", "tblBanner", "tblBannerGroup", "tblPageGroup", "tblSID" RESTART IDENTITY'

# Log on and sign out
log_on_redirects_with_cookie() {
    local h; h=$(curl -s -i -d "UserName= Admin &Password=banner" "$U/Account/LogOn")
    grep -q "^Location: /PageGroup/PageGroup" <<<"$h" && grep -q "^Set-Cookie: .*AUTH=" <<<"$h"
}
wrong_password_shows_the_form_again() {
    post Account/LogOn "UserName=admin&Password=wrong" | grep -q "The user name or password is wrong."
}
empty_user_name_is_required() {
    local page; page=$(post Account/LogOn "UserName=&Password=banner")
    grep -q "User Name is required" <<<"$page" && ! grep -q "password is wrong" <<<"$page"
}
sign_out_clears_the_cookie() {
    post Account/LogOn "UserName=admin&Password=banner" > /dev/null
    local h; h=$(curl -s -i -b "$jar" -c "$jar" "$U/Account/SignOut")
    grep -q "^Set-Cookie: .*AUTH=;" <<<"$h" && grep -q "^Location: /" <<<"$h" &&
        curl -s -L -b "$jar" "$U/PageGroup/PageGroup" | grep -q "<h2>Log On</h2>"
}
check log_on_redirects_with_cookie
check wrong_password_shows_the_form_again
check empty_user_name_is_required
check sign_out_clears_the_cookie

post Account/LogOn "UserName=admin&Password=banner" > /dev/null

# Page groups and banner groups: List and Update
page_group_update_adds_edits_and_deletes() {
    post PageGroup/Update "oper=add&PageGroupId=_empty&Name=Home&StartDate=2026-01-02&EndDate=&PageURL=/home&Description=" | grep -qx '{"error":""}' &&
    post PageGroup/Update "oper=add&PageGroupId=_empty&Name=About&StartDate=&EndDate=&PageURL=/about&Description=d" > /dev/null &&
    post PageGroup/Update "oper=add&PageGroupId=_empty&Name=News&StartDate=&EndDate=&PageURL=/n&Description=" > /dev/null &&
    post PageGroup/Update "oper=add&PageGroupId=_empty&Name=Gone&StartDate=&EndDate=&PageURL=/gone&Description=" > /dev/null &&
    post PageGroup/Update "oper=edit&PageGroupId=3&Name=News&StartDate=&EndDate=2026-03-04&PageURL=/news&Description=n" | grep -qx '{"error":""}' &&
    post PageGroup/Update "oper=del&PageGroupId=4" | grep -qx '{"error":""}' &&
    [ "$(sql 'SELECT "PageGroupId", "Name", "EndDate"::date, "PageURL", "CreatedBy", "CreatedDate" = current_date FROM "tblPageGroup" ORDER BY 1')" \
        = "1,Home,,/home,admin,t;2,About,,/about,admin,t;3,News,2026-03-04,/news,admin,t" ]
}
page_group_list_pages_and_sorts() {
    [ "$(get "PageGroup/List?sidx=Name&sord=desc&page=2&rows=2")" = '{"total":2,"page":2,"records":3,"rows":[{"i":"2","cell":["2","About","","","/about","d"]}]}' ] &&
    get "PageGroup/List?sidx=pageurl&sord=asc&page=1&rows=1" | grep -q '"rows":\[{"i":"2"' &&
    get "PageGroup/List?sidx=Nope&sord=desc&page=1&rows=5" | grep -q '"rows":\[{"i":"3".*{"i":"2".*{"i":"1"'
}
banner_group_update_adds_edits_and_deletes() {
    post BannerGroup/Update "oper=add&BannerGroupId=_empty&Name=Top&Description=" | grep -qx '{"error":""}' &&
    post BannerGroup/Update "oper=add&BannerGroupId=_empty&Name=Side&Description=s" > /dev/null &&
    post BannerGroup/Update "oper=add&BannerGroupId=_empty&Name=Gone&Description=" > /dev/null &&
    post BannerGroup/Update "oper=edit&BannerGroupId=1&Name=Header&Description=h" | grep -qx '{"error":""}' &&
    post BannerGroup/Update "oper=del&BannerGroupId=3" | grep -qx '{"error":""}' &&
    [ "$(sql 'SELECT "BannerGroupId", "Name", "Description", "CreatedBy" FROM "tblBannerGroup" ORDER BY 1')" = "1,Header,h,admin;2,Side,s,admin" ]
}
banner_group_list_sorts_by_the_column_asked() {
    [ "$(get "BannerGroup/List?sidx=name&sord=asc&page=1&rows=10")" = '{"total":1,"page":1,"records":2,"rows":[{"i":"1","cell":["1","Header","h"]},{"i":"2","cell":["2","Side","s"]}]}' ] &&
    get "BannerGroup/List?sidx=description&sord=desc&page=1&rows=10" | grep -q '"rows":\[{"i":"2"'
}
deleting_a_used_group_fails_and_keeps_it() {
    sql 'INSERT INTO "tblBanner" ("Name", "BannerGroupId", "CreatedDate", "CreatedBy") VALUES ('"'b'"', 2, now(), '"'t'"');
         INSERT INTO "tblPageGroup_Banner" ("PageGroupId", "BannerId") VALUES (1, 1)' &&
    post BannerGroup/Update "oper=del&BannerGroupId=2" | grep -q '{"error":"Operation Failure!' &&
    post PageGroup/Update "oper=del&PageGroupId=1" | grep -q '{"error":"Operation Failure!' &&
    [ "$(sql 'SELECT count(*) FROM "tblBannerGroup" WHERE "BannerGroupId" = 2')$(sql 'SELECT count(*) FROM "tblPageGroup" WHERE "PageGroupId" = 1')" = 11 ]
}
check page_group_update_adds_edits_and_deletes
check page_group_list_pages_and_sorts
check banner_group_update_adds_edits_and_deletes
check banner_group_list_sorts_by_the_column_asked
check deleting_a_used_group_fails_and_keeps_it

# Screens
banner_screen_lists_the_groups_in_name_order() {
    post PageGroup/Update "oper=add&PageGroupId=_empty&Name=Blank&StartDate=&EndDate=&PageURL=&Description=" > /dev/null &&
    get PageGroup/Banner | tr -d '\n' | grep -q '<option value="2">About - /about</option><option value="5">Blank</option><option value="1">Home - /home</option><option value="3">News - /news</option>.*<option value="1">Header</option><option value="2">Side</option>'
}
grid_screens_name_their_list_and_update() {
    local screen controller
    for screen in PageGroup/PageGroup:PageGroup PageGroup/BannerGroup:BannerGroup BannerGroup/Index:BannerGroup; do
        controller=${screen#*:}
        get "${screen%:*}" | tr -d '\n' | grep -q "url: \"/$controller/List\".*editurl: \"/$controller/Update\"" || return 1
    done
}
error_page_shows_when_an_action_fails() {
    get PageGroup/List | grep -q "Sorry, an error occurred while processing your request."
}
check banner_screen_lists_the_groups_in_name_order
check grid_screens_name_their_list_and_update
check error_page_shows_when_an_action_fails

# The user-security model
example_adds_and_lists_users() {
    local example="mono BannerModels/example/bin/UserSecurityExample.exe"
    $example alice 1 true 0 10 0 0 1 255 255 255 0 > /dev/null &&
    [ "$($example bob 2 false 3 127 0 0 1 255 0 0 0 | sort | tr '\n' ' ')" = "alice bob " ]
}
check example_adds_and_lists_users

rm -f "$jar"
kill "$(cat run/fastcgi.pid)" "$(cat run/nginx.pid)"
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
