#!/usr/bin/env bash
# Starts the site with run.sh and checks each page's job through nginx.
# The tests make the payment gateway's calls themselves; no redirect to it is followed.
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8060
log=$(mktemp)
setsid bash run.sh > "$log" 2>&1 &
site=$!
trap 'kill -- -$site; wait' EXIT
for i in $(seq 180); do
  [[ $(curl -s -m 30 -o /dev/null -w '%{http_code}' $url/) == 302 ]] && break
  kill -0 $site 2> /dev/null || break
  sleep 1
done

pass=0 fail=0
check() { # name, expected, actual
  if [[ $3 == "$2" ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); printf 'FAIL %s\n  expected: %s\n  actual:   %s\n' "$1" "$2" "$3"; fi
}
get() { curl -s "$url/Play/$1" | tr -d '\n'; }
md5() { printf %s "$1" | md5sum | cut -c1-32; }
enc() { # as HttpUtility.UrlEncode
  local LC_ALL=C s=$1 out= c i
  for ((i = 0; i < ${#s}; i++)); do
    c=${s:i:1}
    case $c in [a-zA-Z0-9._!*\(\)-]) out+=$c;; ' ') out+=+;; *) printf -v c %%%02x "'$c"; out+=$c;; esac
  done
  printf %s "$out"
}

check default "302 $url/Play/Index.aspx" "$(curl -s -o /dev/null -w '%{http_code} %{redirect_url}' $url/)"

page=$(curl -s $url/Play/Index.aspx)
check index-order-number 1 "$(grep -cE 'value="[0-9]{16}" name="WIDout_trade_no"' <<< "$page")"

field() { grep -o "id=\"$1\" value=\"[^\"]*" <<< "$page" | cut -d'"' -f4; }
for body in blue '' 'Tea & cake=蓝'; do
  script=$(curl -s $url/Play/Index.aspx --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
    --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" -d WIDsubject=Book -d WIDtotal_fee=0.01 \
    --data-urlencode "WIDbody=$body" -d Submit=Submit | grep -o "window.location.href='[^']*'")
  no=$(grep -oE 'out_order_no=[0-9]{16}&' <<< "$script" | tr -dc 0-9)
  fields= query= # the sign is over the plain values, the link carries them encoded
  for pair in ${body:+"body=$body"} notify_url=http://shop.example:8060/Play/NotifyUrl.aspx out_order_no=$no \
    partner=YOUR_PARTNER_ID return_url=http://shop.example:8060/Play/ReturnUrl.aspx subject=Book total_fee=0.01 user_seller=YOUR_SELLER_ID; do
    fields+=${fields:+&}$pair query+=${query:+&}${pair%%=*}=$(enc "${pair#*=}")
  done
  check "submit-body=$body" "window.location.href='http://www.passpay.net/PayOrder/payorder?$query&sign=$(md5 "${fields}YOUR_MERCHANT_KEY")'" "$script"
done

query="out_order_no=7&trade_no=9&trade_status=TRADE_SUCCESS&sign=$(md5 71234.50TRADE_SUCCESSYOUR_PARTNER_IDYOUR_MERCHANT_KEY)"
check notify-signed 验证成功 "$(get "NotifyUrl.aspx?total_fee=1234.50&$query")"
check notify-fee-changed 验证失败 "$(get "NotifyUrl.aspx?total_fee=1234.51&$query")"
check notify-field-missing 数据未传回或参数错误 "$(get "NotifyUrl.aspx?$query")"

check return-success 支付成功 "$(get "ReturnUrl.aspx?trade_status=TRADE_SUCCESS")"
check return-other 支付失败 "$(get "ReturnUrl.aspx?trade_status=WAIT_BUYER_PAY")"
check return-none 数据未传回或参数错误 "$(get ReturnUrl.aspx)"

((fail == 0)) || tail -n 20 "$log"
rm -f "$log"
echo "$pass passed, $fail failed"
((fail == 0))
