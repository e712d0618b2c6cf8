"""Stand-in for the WPS 1.0.0 server (GeoServer's /geoserver/ows) that frmProcess talks to.
Not part of the program: PyWPS answers the requests for two small processes on 127.0.0.1, at any path.
Run: /usr/bin/python3 stubs/wps_server.py [port]   (port 8080 unless given)"""
import sys
from wsgiref.simple_server import make_server
from pywps import Service, Process, LiteralInput, LiteralOutput


def say_hello(request, response):
    response.outputs['greeting'].data = 'Hello ' + request.inputs['name'][0].data
    return response


def add(request, response):
    response.outputs['sum'].data = request.inputs['a'][0].data + request.inputs['b'][0].data
    return response


service = Service([
    Process(say_hello, 'say_hello', 'Say hello', inputs=[LiteralInput('name', 'Name', data_type='string')],
            outputs=[LiteralOutput('greeting', 'Greeting', data_type='string')]),
    Process(add, 'add', 'Add two numbers',
            inputs=[LiteralInput('a', 'A', data_type='float'), LiteralInput('b', 'B', data_type='float')],
            outputs=[LiteralOutput('sum', 'Sum', data_type='float')]),
])


make_server('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8080, service).serve_forever()
