#!/usr/bin/env python3
"""Writes the entity model of MileLio.Entities from the *.spec files beside it, the way the self-tracking-entity
template writes it from an .edmx: MileLioModel.csdl/.ssdl/.msl, one self-tracking class per entity
type (in the form of FacturaTerceros.cs) and the context's entity sets (MileLioEntities.Sets.cs).
Run it after changing a spec: python3 gen.py

A spec, one statement a line ('#' starts a comment); an entity named in several specs gets the
properties and sets of all of them (its first line fixes base, set and table):
  entity Name [base=Base] set=XSet table=Store_Table [sets=XSet,EmptyXSet,...] [nocode] [idset: ID settable]
      Property Type Column [key]      (several key lines: a composite key, not store-generated; Type: long int short string bool decimal double DateTime byte[], '?' = nullable)
  ref Entity.Nav -> Target[.Inverse] fk=FkProperty [name=AssocName] [optional]   (many to one, foreign key)
      (an fk that is the key of Entity makes it one to one, the key not store-generated)
  ref Entity.Nav -> Target[.Inverse] column=Store_Column name=AssocName [one]     (many to one, independent; one: one to one, a single inverse)
  many Entity.Nav <-> Target[.Inverse] table=Link_Table cols=Col_Entity,Col_Target name=AssocName
  function Name returns=Type      (a stored procedure and its function import, a collection of Type back)
      Parameter Type [inout]      (as the context passes it; inout: the procedure also writes it back)
"""
import os, re, sys

HERE = os.path.dirname(os.path.abspath(__file__))
SRC = os.path.normpath(os.path.join(HERE, '..'))
NS = 'MileLioModel'

CLR = {'long': 'long', 'int': 'int', 'short': 'short', 'string': 'string', 'bool': 'bool', 'decimal': 'decimal',
       'double': 'double', 'DateTime': 'global::System.DateTime', 'byte[]': 'byte[]'}
EDM = {'long': 'Int64', 'int': 'Int32', 'short': 'Int16', 'string': 'String', 'bool': 'Boolean', 'decimal': 'Decimal',
       'double': 'Double', 'DateTime': 'DateTime', 'byte[]': 'Binary'}
STORE = {'long': 'bigint', 'int': 'int', 'short': 'smallint', 'string': 'nvarchar(max)', 'bool': 'bit',
         'decimal': 'decimal', 'double': 'float', 'DateTime': 'datetime', 'byte[]': 'varbinary(max)'}
AUDIT = {'UsrCreacion', 'FechaCreacion', 'UsrModificacion', 'FechaModificacion'}


class Entity:
    def __init__(self, name, opts):
        self.name, self.base, self.set, self.table = name, opts.get('base'), opts.get('set'), opts['table']
        self.sets = [s for s in opts.get('sets', '').split(',') if s]
        self.nocode = 'nocode' in opts
        self.idset = 'idset' in opts
        self.props, self.navs = [], []

    def key(self, ents):
        return self.props[0] if not self.base else ents[self.base].key(ents)

    def keys(self, ents):
        # Several properties marked key make a composite key (no identity then).
        if self.base:
            return ents[self.base].keys(ents)
        marked = [p for p in self.props if p['key']]
        return marked if len(marked) > 1 else [self.props[0]]

    def root(self, ents):
        return self if not self.base else ents[self.base].root(ents)

    def all_props(self, ents):
        return (ents[self.base].all_props(ents) if self.base else []) + self.props


class Nav:
    def __init__(self, owner, name, target, many, assoc, inverse):
        self.owner, self.name, self.target, self.many, self.assoc, self.inverse = owner, name, target, many, assoc, inverse


def parse(paths):
    ents, assocs, funcs, cur = {}, [], [], None
    for raw in (line for path in paths for line in open(path, encoding='utf-8')):
        line = raw.split('#')[0].strip()
        if not line:
            continue
        words = line.split()
        if words[0] == 'entity':
            opts = {}
            for w in words[2:]:
                k, _, v = w.partition('=')
                opts[k] = v
            # An entity may be named again in another spec file: its properties and sets add up.
            cur = ents.get(words[1])
            if cur is None:
                cur = ents[words[1]] = Entity(words[1], opts)
            else:
                cur.sets += [x for x in opts.get('sets', '').split(',') if x and x not in cur.sets]
                cur.idset = cur.idset or 'idset' in opts
        elif words[0] == 'function':
            cur = dict(name=words[1], returns=words[2].partition('=')[2], params=[])
            funcs.append(cur)
        elif words[0] in ('ref', 'many'):
            opts = dict(w.partition('=')[::2] for w in words[4:])
            src, tgt = words[1].split('.'), words[3].split('.')
            fk = opts.get('fk')
            clash = [a for a in assocs if fk and a['src'] == src[0] and a.get('fk') == fk and a['nav'] != src[1]]
            if clash:
                sys.exit('%s.%s and %s.%s are one foreign key (%s): name it once' % (src[0], src[1], src[0], clash[0]['nav'], fk))
            same = [a for a in assocs if a['src'] == src[0] and a['nav'] == src[1]]
            if same:
                # Named again: an inverse navigation the first line lacked is taken.
                if same[0]['inv'] is None and len(tgt) > 1:
                    same[0]['inv'] = tgt[1]
                    if 'one' in opts:
                        same[0]['one'] = ''
                continue
            assocs.append(dict(kind=words[0], src=src[0], nav=src[1], tgt=tgt[0], inv=tgt[1] if len(tgt) > 1 else None, **opts))
        elif isinstance(cur, dict):
            cur['params'].append(dict(name=words[0], type=words[1], mode='InOut' if 'inout' in words[2:] else 'In'))
        else:
            name, typ, col = words[:3]
            nullable = typ.endswith('?')
            if any(p['name'] == name for p in cur.props):
                continue
            cur.props.append(dict(name=name, type=typ.rstrip('?'), null=nullable or typ == 'string' or typ == 'byte[]',
                                  col=col, key='key' in words[3:], optional=typ.endswith('?')))
    for a in assocs:
        a.setdefault('name', a['tgt'] + '_' + a['src'] + '_' + a['nav'])
        ents[a['src']].navs.append(Nav(a['src'], a['nav'], a['tgt'], a['kind'] == 'many', a, a['inv']))
        if a['inv']:
            ents[a['tgt']].navs.append(Nav(a['tgt'], a['inv'], a['src'], 'one' not in a, a, a['nav']))
    return ents, assocs, funcs


def set_of(ents, name):
    return ents[name].root(ents).set


def csdl(ents, assocs, funcs):
    o = ['<?xml version="1.0" encoding="utf-8"?>',
         '<Schema Namespace="%s" Alias="Self" xmlns="http://schemas.microsoft.com/ado/2009/11/edm">' % NS,
         '  <EntityContainer Name="MileLioEntities">']
    for e in ents.values():
        if not e.base:
            o.append('    <EntitySet Name="%s" EntityType="%s.%s" />' % (e.set, NS, e.name))
    for a in assocs:
        o.append('    <AssociationSet Name="%s" Association="%s.%s">' % (a['name'], NS, a['name']))
        o.append('      <End Role="%s" EntitySet="%s" />' % (a['src'], set_of(ents, a['src'])))
        o.append('      <End Role="%s" EntitySet="%s" />' % (role_tgt(a), set_of(ents, a['tgt'])))
        o.append('    </AssociationSet>')
    for f in funcs:
        o.append('    <FunctionImport Name="%s" ReturnType="Collection(%s)">' % (f['name'], EDM[f['returns']]))
        o += ['      <Parameter Name="%s" Mode="%s" Type="%s" />' % (p['name'], p['mode'], EDM[p['type']]) for p in f['params']]
        o.append('    </FunctionImport>')
    o.append('  </EntityContainer>')
    for e in ents.values():
        o.append('  <EntityType Name="%s"%s>' % (e.name, ' BaseType="%s.%s"' % (NS, e.base) if e.base else ''))
        if not e.base:
            o.append('    <Key>%s</Key>' % ''.join('<PropertyRef Name="%s" />' % p['name'] for p in e.props if p['key']))
        for p in e.props:
            if e.base and p['key']:
                continue
            o.append('    <Property Name="%s" Type="%s" Nullable="%s" />' % (p['name'], EDM[p['type']], str(p['null']).lower()))
        for n in e.navs:
            a = n.assoc
            frm, to = (a['src'], role_tgt(a)) if n.owner == a['src'] and n.name == a['nav'] else (role_tgt(a), a['src'])
            o.append('    <NavigationProperty Name="%s" Relationship="%s.%s" FromRole="%s" ToRole="%s" />' % (n.name, NS, a['name'], frm, to))
        o.append('  </EntityType>')
    for a in assocs:
        o.append('  <Association Name="%s">' % a['name'])
        if a['kind'] == 'many':
            o.append('    <End Role="%s" Type="%s.%s" Multiplicity="*" />' % (a['src'], NS, a['src']))
            o.append('    <End Role="%s" Type="%s.%s" Multiplicity="*" />' % (role_tgt(a), NS, a['tgt']))
        else:
            fk = a.get('fk')
            fkprop = [p for p in ents[a['src']].all_props(ents) if p['name'] == fk]
            optional = 'column' in a or (fkprop[0]['optional'] if fkprop else 'optional' in a)
            o.append('    <End Role="%s" Type="%s.%s" Multiplicity="%s" />' % (role_tgt(a), NS, a['tgt'], '0..1' if optional else '1'))
            o.append('    <End Role="%s" Type="%s.%s" Multiplicity="%s" />' % (a['src'], NS, a['src'], '0..1' if 'one' in a or fk and fk == ents[a['src']].key(ents)['name'] and len([k for k in ents[a['src']].root(ents).props if k['key']]) == 1 else '*'))
            if fk:
                o.append('    <ReferentialConstraint><Principal Role="%s"><PropertyRef Name="%s" /></Principal>' % (role_tgt(a), ents[a['tgt']].key(ents)['name']))
                o.append('      <Dependent Role="%s"><PropertyRef Name="%s" /></Dependent></ReferentialConstraint>' % (a['src'], fk))
        o.append('  </Association>')
    o.append('</Schema>')
    return '\n'.join(o) + '\n'


def role_tgt(a):
    return a['tgt'] if a['tgt'] != a['src'] else a['tgt'] + '1'


def store_col(p):
    t = STORE[p['type']]
    extra = ' Precision="18" Scale="4"' if t == 'decimal' else ''
    return '<Property Name="%s" Type="%s"%s Nullable="%s" />' % (p['col'], t, extra, str(p['null'] and not p['key']).lower())


def ssdl(ents, assocs, funcs):
    o = ['<?xml version="1.0" encoding="utf-8"?>',
         '<Schema Namespace="%s.Store" Alias="Self" Provider="System.Data.SqlClient" ProviderManifestToken="2008" '
         'xmlns="http://schemas.microsoft.com/ado/2009/11/edm/ssdl">' % NS,
         '  <EntityContainer Name="MileLioModelStoreContainer">']
    links = [a for a in assocs if a['kind'] == 'many']
    for e in ents.values():
        o.append('    <EntitySet Name="%s" EntityType="%s.Store.%s" Schema="dbo" Table="%s" />' % (e.table, NS, e.table, e.table))
    for a in links:
        o.append('    <EntitySet Name="%s" EntityType="%s.Store.%s" Schema="dbo" Table="%s" />' % (a['table'], NS, a['table'], a['table']))
    o.append('  </EntityContainer>')
    for e in ents.values():
        key = e.key(ents)
        o.append('  <EntityType Name="%s">' % e.table)
        keys = [p for p in e.props if p['key']] if not e.base else [key]
        o.append('    <Key>%s</Key>' % ''.join('<PropertyRef Name="%s" />' % p['col'] for p in keys))
        cols = [key] + [p for p in e.props if not p['key']] if e.base else e.props
        for p in cols:
            line = store_col(p)
            if p['key'] and not e.base and len(keys) == 1 and not any(a.get('fk') == p['name'] and a['src'] == e.name for a in assocs):
                line = line.replace(' />', ' StoreGeneratedPattern="Identity" />')
            o.append('    ' + line)
        for a in assocs:
            if a['kind'] == 'ref' and 'column' in a and a['src'] == e.name:
                o.append('    <Property Name="%s" Type="bigint" Nullable="true" />' % a['column'])
        o.append('  </EntityType>')
    for a in links:
        c1, c2 = a['cols'].split(',')
        o.append('  <EntityType Name="%s">' % a['table'])
        o.append('    <Key><PropertyRef Name="%s" /><PropertyRef Name="%s" /></Key>' % (c1, c2))
        o.append('    <Property Name="%s" Type="bigint" Nullable="false" />' % c1)
        o.append('    <Property Name="%s" Type="bigint" Nullable="false" />' % c2)
        o.append('  </EntityType>')
    for f in funcs:
        o.append('  <Function Name="%s" Aggregate="false" BuiltIn="false" NiladicFunction="false" IsComposable="false" '
                 'ParameterTypeSemantics="AllowImplicitConversion" Schema="dbo">' % f['name'])
        o += ['    <Parameter Name="%s" Type="%s" Mode="%s" />' % (p['name'], STORE[p['type']], p['mode']) for p in f['params']]
        o.append('  </Function>')
    o.append('</Schema>')
    return '\n'.join(o) + '\n'


def msl(ents, assocs, funcs):
    o = ['<?xml version="1.0" encoding="utf-8"?>',
         '<Mapping Space="C-S" xmlns="http://schemas.microsoft.com/ado/2009/11/mapping/cs">',
         '  <EntityContainerMapping StorageEntityContainer="MileLioModelStoreContainer" CdmEntityContainer="MileLioEntities">']
    for root in [e for e in ents.values() if not e.base]:
        o.append('    <EntitySetMapping Name="%s">' % root.set)
        for e in [x for x in ents.values() if x.root(ents) is root]:
            o.append('      <EntityTypeMapping TypeName="IsTypeOf(%s.%s)">' % (NS, e.name))
            o.append('        <MappingFragment StoreEntitySet="%s">' % e.table)
            key = e.key(ents)
            props = ([key] if e.base else []) + [p for p in e.props if not (e.base and p['key'])]
            for p in props:
                o.append('          <ScalarProperty Name="%s" ColumnName="%s" />' % (p['name'], p['col']))
            o.append('        </MappingFragment>')
            o.append('      </EntityTypeMapping>')
        o.append('    </EntitySetMapping>')
    for a in assocs:
        if a['kind'] == 'ref' and 'column' not in a:
            continue
        src, tgt = ents[a['src']], ents[a['tgt']]
        table = a['table'] if a['kind'] == 'many' else src.table
        c1, c2 = a['cols'].split(',') if a['kind'] == 'many' else (src.key(ents)['col'], a['column'])
        o.append('    <AssociationSetMapping Name="%s" TypeName="%s.%s" StoreEntitySet="%s">' % (a['name'], NS, a['name'], table))
        o.append('      <EndProperty Name="%s"><ScalarProperty Name="%s" ColumnName="%s" /></EndProperty>' % (a['src'], src.key(ents)['name'], c1))
        o.append('      <EndProperty Name="%s"><ScalarProperty Name="%s" ColumnName="%s" /></EndProperty>' % (role_tgt(a), tgt.key(ents)['name'], c2))
        if a['kind'] == 'ref':
            o.append('      <Condition ColumnName="%s" IsNull="false" />' % c2)
        o.append('    </AssociationSetMapping>')
    for f in funcs:
        o.append('    <FunctionImportMapping FunctionImportName="%s" FunctionName="%s.Store.%s" />' % (f['name'], NS, f['name']))
    o.append('  </EntityContainerMapping>')
    o.append('</Mapping>')
    return '\n'.join(o) + '\n'


def lower_first(s):
    return s[0].lower() + s[1:]


def field(name):
    return '_' + lower_first(name)


def entity_code(e, ents):
    key = e.key(ents)
    has_audit = AUDIT <= {p['name'] for p in e.all_props(ents)}
    ifaces = [] if e.base else ['IObjectWithChangeTracker', 'INotifyPropertyChanged', 'ISTAuditableEntity' if has_audit else 'ISTEntity']
    bases = ([e.base] if e.base else []) + ifaces
    known = sorted({n.target for n in e.navs} | {x.name for x in ents.values() if x.base == e.name})
    o = ['namespace MileLio.Entities', '{', '    using System;', '    using System.Collections.Specialized;',
         '    using System.ComponentModel;', '    using System.Runtime.Serialization;', '    using MileLio.Commons.Interfaces;', '',
         '    [DataContract(IsReference=true)]']
    o += ['    [KnownType(typeof(%s))]' % k for k in known]
    o += ['    public %sclass %s : %s' % ('partial ', e.name, ', '.join(bases)), '    {', '        #region Primitive Properties', '']
    if not e.base:
        o += ['        [DataMember]', '        public long ID', '        {', '            get { return %s; }' % field(key['name'])] + (['            set { %s = value; }' % key['name']] if e.idset else ['            private set { }']) + ['        }', '',
              '        [DataMember]', '        public static string StaticIDPropertyName', '        {', '            get { return "%s"; }' % key['name'], '        }', '',
              '        [DataMember]', '        public string IDPropertyName', '        {', '            get { return "%s"; }' % key['name'], '            private set { }', '        }', '',
              '        [DataMember]', '        public static bool StaticHasOnePropertyID', '        {', '            get { return true; }', '        }', '',
              '        [DataMember]', '        public bool HasOnePropertyID', '        {', '            get { return true; }', '            private set { }', '        }', '']
    fks = {}
    for n in e.navs:
        a = n.assoc
        if a['kind'] == 'ref' and a.get('fk') and a['src'] == e.name and n.name == a['nav']:
            fks[a['fk']] = n
    for p in e.props:
        if e.base and p['key']:
            continue
        t = CLR[p['type']] + ('?' if p['optional'] else '')
        if p['optional']:
            t = 'Nullable<%s>' % CLR[p['type']]
        f = field(p['name'])
        o += ['        [DataMember]', '        public %s %s' % (t, p['name']), '        {', '            get { return %s; }' % f, '            set', '            {',
              '                if (%s != value)' % f, '                {']
        if p['key']:
            o += ['                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)', '                    {',
                  '                        throw new InvalidOperationException("The property \'%s\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");' % p['name'],
                  '                    }']
        else:
            o += ['                    ChangeTracker.RecordOriginalValue("%s", %s);' % (p['name'], f)]
        if p['name'] in fks:
            n = fks[p['name']]
            tkey = ents[n.target].key(ents)['name']
            cond = '%s != null && %s.%s != value' % (n.name, n.name, tkey)
            if p['optional']:
                cond = '%s != null && %s.%s != value' % (n.name, n.name, tkey)
            o += ['                    if (!IsDeserializing)', '                    {', '                        if (%s)' % cond, '                        {',
                  '                            %s = null;' % n.name, '                        }', '                    }']
        o += ['                    %s = value;' % f, '                    OnPropertyChanged("%s");' % p['name'], '                }', '            }', '        }', '',
              '        private %s %s;' % (t, f), '']
    o += ['        #endregion', '', '        #region Navigation Properties', '']
    for n in e.navs:
        f = field(n.name)
        if n.many:
            o += ['        [DataMember]', '        public TrackableCollection<%s> %s' % (n.target, n.name), '        {', '            get', '            {',
                  '                if (%s == null)' % f, '                {', '                    %s = new TrackableCollection<%s>();' % (f, n.target),
                  '                    %s.CollectionChanged += Fixup%s;' % (f, n.name), '                }', '                return %s;' % f, '            }',
                  '            set', '            {', '                if (!ReferenceEquals(%s, value))' % f, '                {',
                  '                    if (ChangeTracker.ChangeTrackingEnabled && !ChangeTracker.ManualPropertySet)', '                    {',
                  '                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");',
                  '                    }', '                    if (%s != null)' % f, '                    {', '                        %s.CollectionChanged -= Fixup%s;' % (f, n.name),
                  '                    }', '                    %s = value;' % f, '                    if (%s != null)' % f, '                    {',
                  '                        %s.CollectionChanged += Fixup%s;' % (f, n.name), '                    }',
                  '                    if (!ChangeTracker.ManualPropertySet) OnNavigationPropertyChanged("%s");' % n.name, '                }', '            }', '        }', '',
                  '        private TrackableCollection<%s> %s;' % (n.target, f), '']
        else:
            o += ['        [DataMember]', '        public %s %s' % (n.target, n.name), '        {', '            get { return %s; }' % f, '            set', '            {',
                  '                if (!ReferenceEquals(%s, value))' % f, '                {',
                  '                    var previousValue = ChangeTracker.ManualPropertySet ? null : %s;' % f, '                    %s = value;' % f,
                  '                    if (!ChangeTracker.ManualPropertySet)', '                    {', '                        Fixup%s(previousValue);' % n.name,
                  '                        OnNavigationPropertyChanged("%s");' % n.name, '                    }', '                }', '            }', '        }', '',
                  '        private %s %s;' % (n.target, f), '']
    o += ['        #endregion', '']
    o += ['        #region Change Tracking', '']
    if not e.base:
        o += ['        protected virtual void OnPropertyChanged(string propertyName)', '        {',
              '            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)', '            {',
              '                ChangeTracker.State = ObjectState.Modified;', '            }', '            if (_propertyChanged != null)', '            {',
              '                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));', '            }', '        }', '',
              '        protected virtual void OnNavigationPropertyChanged(String propertyName)', '        {', '            if (_propertyChanged != null)', '            {',
              '                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));', '            }', '        }', '',
              '        private event PropertyChangedEventHandler _propertyChanged;', '        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged',
              '        {', '            add { _propertyChanged += value; }', '            remove { _propertyChanged -= value; }', '        }', '',
              '        [DataMember]', '        public ObjectChangeTracker ChangeTracker', '        {', '            get', '            {',
              '                if (_changeTracker == null)', '                {', '                    _changeTracker = new ObjectChangeTracker();',
              '                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;', '                }', '                return _changeTracker;', '            }',
              '            set', '            {', '                if (_changeTracker != null)', '                {',
              '                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;', '                }', '                _changeTracker = value;',
              '                if (_changeTracker != null)', '                {', '                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;',
              '                }', '            }', '        }', '', '        private ObjectChangeTracker _changeTracker;', '',
              '        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)', '        {',
              '            if (e.NewState == ObjectState.Deleted)', '            {', '                ClearNavigationProperties();', '            }', '        }', '',
              '        protected bool IsDeserializing { get; private set; }', '', '        [OnDeserializing]',
              '        public void OnDeserializingMethod(StreamingContext context)', '        {', '            IsDeserializing = true;', '        }', '',
              '        [OnDeserialized]', '        public void OnDeserializedMethod(StreamingContext context)', '        {', '            IsDeserializing = false;',
              '            ChangeTracker.ChangeTrackingEnabled = true;', '        }', '']
    o += ['        protected %s void ClearNavigationProperties()' % ('override' if e.base else 'virtual'), '        {']
    if e.base:
        o.append('            base.ClearNavigationProperties();')
    for n in e.navs:
        o.append('            %s;' % ('%s.Clear()' % n.name if n.many else '%s = null' % n.name))
    o += ['        }', '', '        #endregion', '', '        #region Association Fixup', '']
    for n in e.navs:
        other = None
        for m in ents[n.target].navs:
            if m.assoc is n.assoc and not (m.owner == n.owner and m.name == n.name):
                other = m
        if n.many:
            o += ['        private void Fixup%s(object sender, NotifyCollectionChangedEventArgs e)' % n.name, '        {', '            if (IsDeserializing)',
                  '            {', '                return;', '            }', '            if (e.NewItems != null)', '            {',
                  '                foreach (%s item in e.NewItems)' % n.target, '                {']
            if other and not other.many:
                o.append('                    item.%s = this;' % other.name)
            elif other:
                o += ['                    if (!item.%s.Contains(this))' % other.name, '                    {', '                        item.%s.Add(this);' % other.name, '                    }']
            o += ['                    if (ChangeTracker.ChangeTrackingEnabled)', '                    {', '                        if (!item.ChangeTracker.ChangeTrackingEnabled)',
                  '                        {', '                            item.StartTracking();', '                        }',
                  '                        ChangeTracker.RecordAdditionToCollectionProperties("%s", item);' % n.name, '                    }', '                }', '            }',
                  '            if (e.OldItems != null)', '            {', '                foreach (%s item in e.OldItems)' % n.target, '                {']
            if other and not other.many:
                o += ['                    if (ReferenceEquals(item.%s, this))' % other.name, '                    {', '                        item.%s = null;' % other.name, '                    }']
            elif other:
                o += ['                    if (item.%s.Contains(this))' % other.name, '                    {', '                        item.%s.Remove(this);' % other.name, '                    }']
            o += ['                    if (ChangeTracker.ChangeTrackingEnabled)', '                    {',
                  '                        ChangeTracker.RecordRemovalFromCollectionProperties("%s", item);' % n.name, '                    }', '                }', '            }', '        }', '']
        else:
            o += ['        private void Fixup%s(%s previousValue)' % (n.name, n.target), '        {', '            if (IsDeserializing)', '            {', '                return;', '            }']
            if other and other.many:
                o += ['            if (previousValue != null && previousValue.%s.Contains(this))' % other.name, '            {',
                      '                previousValue.%s.Remove(this);' % other.name, '            }']
            elif other:
                o += ['            if (previousValue != null && ReferenceEquals(previousValue.%s, this))' % other.name, '            {',
                      '                previousValue.%s = null;' % other.name, '            }']
            o += ['            if (%s != null)' % n.name, '            {']
            if other and other.many:
                o += ['                if (!%s.%s.Contains(this))' % (n.name, other.name), '                {', '                    %s.%s.Add(this);' % (n.name, other.name), '                }']
            elif other:
                o += ['                %s.%s = this;' % (n.name, other.name)]
            fk = n.assoc.get('fk')
            if fk and n.owner == n.assoc['src']:
                o.append('                %s = %s.%s;' % (fk, n.name, ents[n.target].key(ents)['name']))
            o += ['            }', '            if (ChangeTracker.ChangeTrackingEnabled)', '            {',
                  '                if (ChangeTracker.OriginalValues.ContainsKey("%s")' % n.name,
                  '                    && (((%s)ChangeTracker.OriginalValues["%s"]) == %s))' % (n.target, n.name, n.name), '                {',
                  '                    ChangeTracker.OriginalValues.Remove("%s");' % n.name, '                }', '                else', '                {',
                  '                    ChangeTracker.RecordOriginalValue("%s", previousValue);' % n.name, '                }',
                  '                if (%s != null && !%s.ChangeTracker.ChangeTrackingEnabled)' % (n.name, n.name), '                {',
                  '                    %s.StartTracking();' % n.name, '                }', '            }', '        }', '']
    o += ['        #endregion']
    if not e.base:
        o += ['', '        public override int GetHashCode()', '        {', '            if (ID > 0) return (int)ID; else return base.GetHashCode();', '        }']
    o += ['    }', '}']
    return '\n'.join(o) + '\n'


SET_FORMS = [  # (property pattern, includes, Borrado filter, field pattern)
    ('{x}Set', True, 'false', '_{lx}Set'), ('Empty{x}Set', False, 'false', '_empty{x}'),
    ('_{x}', True, 'true', '_Borrados{x}'), ('_Empty{x}', False, 'true', '_EmptyBorrados{x}'),
    ('_{x}Set', True, None, '_all{x}'), ('_Empty{x}Set', False, None, '_allEmpty{x}')]


def sets_code(ents):
    o = ['namespace MileLio.Entities', '{', '    using System.Data.Entity.Core.Objects;', '', '    public partial class MileLioEntities', '    {']
    for e in ents.values():
        root = e.root(ents)
        borrado = any(p['name'] == 'Borrado' for p in e.all_props(ents))
        refs = []
        x = e
        while x:
            refs = [n.name for n in x.navs if not n.many] + refs
            x = ents[x.base] if x.base else None
        for s in e.sets:
            for pat, inc, flt, fpat in SET_FORMS:
                if pat.format(x=e.name) == s:
                    break
            else:
                sys.exit('unknown set form ' + s)
            f = fpat.format(x=e.name, lx=lower_first(e.name))
            q = 'CreateObjectSet<%s>("%s")' % (root.name, root.set) + ('.OfType<%s>()' % e.name if e.base else '')
            if inc:
                q += ''.join('.Include("%s")' % r for r in refs)
            o += ['        public ObjectQuery<%s> %s' % (e.name, s), '        {', '            get', '            {', '                if (%s == null)' % f, '                {',
                  '                    %s = %s;' % (f, q)]
            if flt and borrado:
                o.append('                    %s = %s.Where("it.Borrado = %s");' % (f, f, flt))
            o += ['                }', '                return %s;' % f, '            }', '        }', '        private ObjectQuery<%s> %s;' % (e.name, f), '']
    o += ['    }', '}']
    return '\n'.join(o) + '\n'


def main():
    ents, assocs, funcs = parse(sorted(os.path.join(HERE, f) for f in os.listdir(HERE) if f.endswith('.spec')))
    out = {'MileLioModel.csdl': csdl(ents, assocs, funcs), 'MileLioModel.ssdl': ssdl(ents, assocs, funcs), 'MileLioModel.msl': msl(ents, assocs, funcs),
           'MileLioEntities.Sets.cs': sets_code(ents)}
    for e in ents.values():
        if not e.nocode:
            out[e.name + '.cs'] = entity_code(e, ents)
    for name, text in out.items():
        with open(os.path.join(SRC, name), 'w', encoding='utf-8', newline='\n') as fh:
            fh.write(text)
    print('\n'.join(sorted(out)))


if __name__ == '__main__':
    main()
