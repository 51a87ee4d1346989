#!/usr/bin/env python3
# Starts the service through start.sh, calls its three methods over HTTP as a client does, stops it.
import json, subprocess, sys, time, urllib.request, uuid


def call(method, body=None):
    request = urllib.request.Request("http://127.0.0.1:8080/CustomerServices.asmx/" + method,
                                     body and json.dumps(body).encode(), {"Content-Type": "application/json"})
    return json.load(urllib.request.urlopen(request, timeout=30))["d"]


def customer(i):
    return dict(id=i, Name="CustomerName%d" % i, Surname="CustomerSurname%d" % i, Address="CustomerStreet%d" % i)


def get_customer_list():
    assert call("getCustomerList") == [dict(customer(i), ordersList=[]) for i in range(10)]


def get_customer():
    got = call("getCustomer?id=3")
    orders = got.pop("ordersList")
    assert got == customer(3) and len(orders) == 5, got
    assert all(o["date"] and uuid.UUID(o["number"]) for o in orders), orders


def save_customer():
    sent = dict(id=7, Name="Ann", Surname="Lee", Address="Main St")
    assert call("SaveCustomer", {"customer": sent}) == dict(sent, Name="AnnJust Saved", ordersList=None)


server = subprocess.Popen(["./start.sh"], cwd=sys.path[0])
tests = (get_customer_list, get_customer, save_customer)
failed = 0
try:
    for _ in range(120):
        try:
            call("getCustomerList")
            break
        except OSError:
            time.sleep(1)
    for test in tests:
        try:
            test()
        except Exception as e:
            failed += 1
            print("FAIL", test.__name__, repr(e))
finally:
    server.terminate()
    server.wait()
print("%d passed, %d failed" % (len(tests) - failed, failed))
sys.exit(failed > 0)
