#!/usr/bin/env bash
# Stand-in for the domain controller: loads users.ldif into Debian's slapd and starts it on
# ldap://127.0.0.1:389/; adds the hosts line that makes the name "dc=corp,dc=example" this machine.
set -euo pipefail
cd "$(dirname "$0")"
pkill -x slapd && sleep 1 || true
rm -rf /tmp/corp-example-ldap && mkdir /tmp/corp-example-ldap
slapadd -f slapd.conf -l users.ldif
slapd -f slapd.conf -h ldap://127.0.0.1:389/
grep -q 'dc=corp,dc=example' /etc/hosts || echo '127.0.0.1 dc=corp,dc=example' >> /etc/hosts
