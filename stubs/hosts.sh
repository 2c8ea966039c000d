#!/usr/bin/env bash
# Stand-in set-up: the host names the code names resolve to this machine.
for h in device.line.example open.line.example iot-device.example; do
  grep -qE "^127\.0\.0\.1[[:space:]].*\b$h\b" /etc/hosts 2>/dev/null || echo "127.0.0.1 $h" >> /etc/hosts
done
